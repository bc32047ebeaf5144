/*
 * Maps one row of the OptIntHeadingLink table to an object that keeps two copies of every column:
 * the value last read from or written to the database, and the current, editable value. Index
 * classes nested in the row describe how to find rows, either by primary key or by a free
 * restriction and ordering, and convert implicitly into a loaded row or into a row collection.
 * Loading fills the persisted copies and then copies them into the current ones, while setters
 * change only current copies and raise change events. Saving sends every column for an insert but
 * only changed columns for an update, and a successful insert or update copies current values back
 * to persisted. A persisted primary key of zero marks a row as new.
 */
using System;
using System.Data;
using System.Web;
using System.Security.Permissions;
using System.Security;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security;
using ZenreTix.CRM.Data;

#region Implements

using ZenreTix.CRM.Services;

#endregion

namespace ZenreTix.CRM.Rows
{
	using Permissions = global::ZenreTix.Security.Permissions; // ZenreTix.CRM.Permissions would hide it
	///<summary>
	///Represents a row in the table: OptIntHeadingLink.<BR>
	///Each property will get/set a value in the cache. The data is persisted when calling the Save() method.<BR>
	///This class is not in use!
	///</summary>
	[Obsolete("Table OptIntHeadingLink is no longer in use", true)]
	public class OptIntHeadingLinkRow : TableRowBase
	{
		/// <summary>
		/// Table metadata used for every column lookup; set from the index in the constructor and
		/// replaced by the TableInfo passed to OnLoad, so column references match the reader the
		/// row was loaded from.
		/// </summary>
		private CRM.Data.OptIntHeadingLinkTableInfo _tableInfo;
		/// <summary>
		/// One change event per editable column, raised by the matching setter after the shared
		/// value-change event and before the new value is stored; the primary key has none because
		/// it has no setter.
		/// </summary>
		protected event OnFieldChange<int> _onOptIntIdChange;
		protected event OnFieldChange<int> _onHeadingIdChange;
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;
	
		
		#region Index classes
		
		/// <summary>Abstract base class for all OptIntHeadingLink indices</summary>
		public abstract class OptIntHeadingLinkRowIdxBase : IdxBase<OptIntHeadingLinkTableInfo>
		{
			/// <summary>
			/// Every index binds to the table info returned by TablesInfo, which a row built from
			/// the index then takes as its own TableInfo.
			/// </summary>
			protected OptIntHeadingLinkRowIdxBase() : base(TablesInfo.GetOptIntHeadingLinkTableInfo()) {}

			/// <summary>A reference to the TableInfo for the OptIntHeadingLink</summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
 			public OptIntHeadingLinkTableInfo OptIntHeadingLinkTableInfo
			{
				get { return TableInfo; }
			}

			#region Implements

			
			/// <summary>
			/// Shortcut with no load handler; the implicit conversion to a row goes through it.
			/// </summary>
			public OptIntHeadingLinkRow ToOptIntHeadingLinkRow ()
			{
				return ToOptIntHeadingLinkRow(null);
			}
			/// <param name="handler">Implement the ITableRowLoadHandler (or ITableRowLoadHandlerFactory) to get a 
			/// chance to alter the data before it is loaded from the datareader, and to 
			/// use a custom TablePersister. Set to null to avoid handler calls.</param>
			public OptIntHeadingLinkRow ToOptIntHeadingLinkRow (ITableRowLoadHandler handler)
			{
				#pragma warning disable 612, 618
				// Asserts the strong-name permission so that creating the row through ClassFactory
				// is not blocked by callers further up the stack that lack it.
				Permissions.SoStrongName.Permission.Assert();
				// The row is constructed with this index as its argument, which sets its TableInfo
				// from the index, and only afterwards loaded through RowLoad with the given
				// handler.
				OptIntHeadingLinkRow returnValue = (OptIntHeadingLinkRow)ClassFactory.Create(typeof(OptIntHeadingLinkRow), new object[] { this });
				returnValue.RowLoad(handler);
				return returnValue;
				#pragma warning restore 612, 618
			}
			/// <summary>
			/// Lets an index stand wherever a row is expected, as GetFromCustomSearch and
			/// GetFromIdxOptintheadinglinkId do; each conversion calls ToOptIntHeadingLinkRow again
			/// rather than reusing an earlier row.
			/// </summary>
			public static implicit operator OptIntHeadingLinkRow (OptIntHeadingLinkRowIdxBase pThis)
			{
				return pThis.ToOptIntHeadingLinkRow();
			}

			public OptIntHeadingLinkRows ToOptIntHeadingLinkRows ()
			{
				return ToOptIntHeadingLinkRows(null);
			}
			/// <param name="tableRowHandlerFactory">
			/// a factory where the rows can get a reference to an ITableHandler. null is allowed.</param>
			public OptIntHeadingLinkRows ToOptIntHeadingLinkRows (ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				#pragma warning disable 612, 618
				Permissions.SoStrongName.Permission.Assert();
				// Unlike the single-row path, the collection is only constructed here with the
				// index and the factory and no load is started, so the caller must load it, for
				// example from a reader as in the CustomSearch example.
				OptIntHeadingLinkRows returnValue = (OptIntHeadingLinkRows)ClassFactory.Create(typeof(OptIntHeadingLinkRows), new object[] { this, tableRowHandlerFactory });
				return returnValue;
				#pragma warning restore 612, 618
			}
			/// <summary>
			/// Implicit conversion to a collection, passing no handler factory.
			/// </summary>
			public static implicit operator OptIntHeadingLinkRows (OptIntHeadingLinkRowIdxBase pThis)
			{
				return pThis.ToOptIntHeadingLinkRows();
			}

			#endregion Implements

		}


		/// <summary>The base class for all OptIntHeadingLink indices.</summary>
		public abstract class OptIntHeadingLinkRowIdx : OptIntHeadingLinkRowIdxBase
		{
			/// <summary>Can only be instantiated internally.</summary>
			protected OptIntHeadingLinkRowIdx() {}
		}

		/// ***************************************************
	/// <summary>Default index on the field Optintheadinglink.Optintheadinglink.</summary>
	[Obsolete("This table is no longer in use!", true)]
	public class IdxOptintheadinglinkId : OptIntHeadingLinkRowIdx
	{
		/// <summary>
		/// Primary key value this index restricts on, fixed at construction.
		/// </summary>
		private int _optintheadinglinkId;
		[Obsolete("This table is no longer in use!", true)]
public IdxOptintheadinglinkId(int optintheadinglinkId)
		{
			_optintheadinglinkId = optintheadinglinkId;
		}

		/// <summary>Loads the index values into the OptIntHeadingLinkRow.<BR/>
		/// This enables the index to be used in the search framework.</summary>
		/// <param name="row">A new OptIntHeadingLinkRow where the index value will be placed in cache.</param>
		public override void UpdateRow(TableRowBase row)
		{
			// Writes the key into the current value only; the persisted key stays 0, so the row
			// still reports IsNew until it is loaded.
			OptIntHeadingLinkRow currentRow = (OptIntHeadingLinkRow)row;
			currentRow._currentOptintheadinglinkId = _optintheadinglinkId;
		}

		protected override Restriction InnerRestriction
		{
			get 
			{
				// Restricts to the single row whose primary key equals the stored value, passed as
				// a parameter; an index built with 42 matches the row with key 42.
				return TableInfo.OptintheadinglinkId.Equal(S.Parameter(_optintheadinglinkId));
			}
		}

	}

	/// ***************************************************
	/// <summary>Enables custom search on the OptIntHeadingLink table.<BR/>
	/// The OptIntHeadingLink table <em>can</em> be searched using the default 
	/// persister and the row row class, 
	/// however these classes are optimized for working with a single row as a time. If you need to 
	/// work with many rows it is recommended to use this search class.</summary>
	/// <example><code language="C#">
	/// CustomSearch search = new CustomSearch();
	/// search.Restriction = search.TableInfo.Parent.Column.Equal(123);
	/// search.OrderBy.Ascending(search.TableInfo.Name);
	/// IDataReader reader = PersistHandler.Current.GetTablePersister(search.TableInfo).ExecuteReader(search);
	/// OptIntHeadingLinkRows rows = search.ToOptIntHeadingLinkRows();
	/// rows.Load(reader);
	/// reader.Close();</code></example>
	[Obsolete("This table is no longer in use!", true)]
	public sealed class CustomSearch : OptIntHeadingLinkRowIdx
	{
		/// <summary>
		/// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called;
		/// InnerRestriction hands it on as it is.
		/// </summary>
		private Restriction _restriction;
		private OrderBy _orderBy;

		/// <summary>Construct a new OptIntHeadingLink.CustomSearch.</summary>
		/// <remarks>Creates a ready-to-use OrderBy object.</remarks>
		[Obsolete("This table is no longer in use!", true)]
		public CustomSearch()
		{
			#pragma warning disable 612, 618
			// The OrderBy is created once here and never replaced, so callers add sort columns to
			// the instance returned by OrderBy.
			_orderBy = PrivateSelect.CreateOrderBy();
			#pragma warning restore 612, 618
		}


		/// <summary>Does nothing, no data is being cached in OptIntHeadingLinkRows from this instance.</summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		#region R E S T R I C T I O N S

		/// <summary>Gets the restriction. </summary>
		protected override Restriction InnerRestriction
		{
			get 
			{
				return _restriction;
			}
		}

		#endregion

		#region E X T R A   P R O P E R T I E S

		/// <summary>Gets/Sets an SQL Restriction (WHERE clause) usually constructed
		/// using the TableInfo properties. </summary>
		public Restriction Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}

		#endregion

		#region O R D E R   B Y

		protected override OrderBy InnerOrderBy
		{
			// Same instance as the public OrderBy, so sort columns added there take effect in the
			// query.
			get { return _orderBy; }
		}

		/// <summary>Returns an OrderBy object.</summary>
		public OrderBy OrderBy
		{
			get { return _orderBy; }
		}

		#endregion

		/// <summary>Sets the restriction used in this search (aka WHERE clause)</summary>
		/// <param name="rightHandSide">The restriction</param>
		/// <remarks><code>mySearch.RestrictionAnd(Column.Equal("Bob"));</code></remarks>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first call just takes the argument, as there is nothing to combine with; later
			// calls keep the existing restriction on the left. Example: RestrictionOr(a) then
			// RestrictionAnd(b) yields a.And(b), and a following RestrictionOr(c) yields
			// a.And(b).Or(c).
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>Sets the restriction used in this search (aka WHERE clause)</summary>
		/// <param name="rightHandSide">The restriction</param>
		/// <remarks><code>mySearch.RestrictionOr(Column.Equal("Bob"));</code></remarks>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// Same as RestrictionAnd but combining with Or; the two can be mixed and are applied
			// in call order.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
	}
	#endregion Index classes

		#region S t a t i c   m e t h o d s

		/// <summary>Factory method for creating a new persistent OptIntHeadingLinkRow instance.</summary>
		[Obsolete("Table OptIntHeadingLink is no longer in use", true)]
		public static new OptIntHeadingLinkRow CreateNew()
		{
			OptIntHeadingLinkRow returnValue;
			returnValue = (OptIntHeadingLinkRow)ClassFactory.Create(typeof(OptIntHeadingLinkRow));
			return returnValue;
		}


		/// <summary>Utility method for creating a new OptIntHeadingLinkRow from a datareader.</summary>
		/// <remarks>The datareader must use the schema defined in theOptIntHeadingLinkd OptIntHeadingLinkTableInfo</remarks>
		[Obsolete("Table OptIntHeadingLink is no longer in use", true)]
		public static OptIntHeadingLinkRow GetFromReader
			(SoDataReader reader, OptIntHeadingLinkTableInfo tableInfo)
		{
			OptIntHeadingLinkRow row = CreateNew();
			// When the reader gives null for the key column the row is returned unloaded, still
			// new with key 0, rather than returning null.
			if (reader[tableInfo.OptintheadinglinkId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		[Obsolete("Table OptIntHeadingLink is no longer in use", true)]
		public static OptIntHeadingLinkRow GetFromCustomSearch(CustomSearch query)
		{
			// The return converts the search through the implicit operator, which creates and
			// loads a row with no handler.
			return query;
		}

		[Obsolete("Table OptIntHeadingLink is no longer in use", true)]
		public static OptIntHeadingLinkRow GetFromIdxOptintheadinglinkId(int optintheadinglinkId)
		{
			// Builds a primary-key index and lets the implicit operator turn it into a loaded row.
			return new IdxOptintheadinglinkId(optintheadinglinkId);
		}

		#endregion

		#region C o n s t r u c t o r s

		protected internal OptIntHeadingLinkRow(OptIntHeadingLinkRowIdxBase idx): base (idx)
		{
			// A null index falls back to the table info from TablesInfo, so the row has a
			// TableInfo before OnLoad replaces it.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetOptIntHeadingLinkTableInfo();
		}

		#endregion C o n s t r u c t o r s

		#region Object overrides

		public override object this [string fieldName]
		{
			get
			{
				// Names are matched after removing underscores and lowercasing, so "Heading_Id",
				// "HEADINGID" and "headingId" all select HeadingId; a null name throws from
				// Replace before any match.
				switch (fieldName.Replace("_","").ToLowerInvariant())
				{
					case "optintheadinglinkid":
						return OptintheadinglinkId;
					case "optintid":
						return OptIntId;
					case "headingid":
						return HeadingId;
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
						throw new SoException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.Replace("_","").ToLowerInvariant())
				{
					case "optintheadinglinkid":
						// The primary key has no public setter, so assigning it by name is
						// refused; it changes only through SetPrimaryKey or loading.
						throw new SoException("It is not possible assign a value to the primary key.");
					case "optintid":
						// Assignments go through the properties, so the permission demand and
						// change events apply. The casts unbox, so the value must be of the exact
						// type: a boxed long for OptIntId throws InvalidCastException, and
						// UpdatedCount needs a short, not an int.
						OptIntId = (int)value;
						break;
					case "headingid":
						HeadingId = (int)value;
						break;
					case "registered":
						Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					case "updated":
						Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
		}
		#endregion

		#region Handling persisted data values

		/// <summary>
		/// Persisted values mirror the database as last loaded or saved. Every field starts at 0 or
		/// DateTime.MinValue, so a fresh row is new, because its persisted key is 0, and not dirty
		/// until a value is changed.
		/// </summary>
		protected int _persistedOptintheadinglinkId = 0;
		protected int _persistedOptIntId = 0;
		protected int _persistedHeadingId = 0;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;
		/// <summary>
		/// Current values are what setters change and what InnerFieldValuePairs sends; Reset copies
		/// the persisted values over them.
		/// </summary>
		protected int _currentOptintheadinglinkId = 0;
		protected int _currentOptIntId = 0;
		protected int _currentHeadingId = 0;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;


		/// <summary>Returns the underlying TableInfo.</summary>
		public override TableInfo TableInfo
		{
			get { return this._tableInfo; }
		}

		/// <summary>Returns the underlying TableInfo.</summary>
		public OptIntHeadingLinkTableInfo OptIntHeadingLinkTableInfo
		{
			get { return this._tableInfo; }
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A value is reported only for a field of this row's own TableInfo when the row is
			// saved, or of any TableInfo of the same table when the row is new; otherwise null
			// means no value is known.
			if ((field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_","").ToLowerInvariant())
				{
					case "optintheadinglinkid":
						// Without read right on the field, the type's default (0 or
						// DateTime.MinValue) comes back instead of the stored value, so a hidden
						// value looks like a real zero unless IsPersistedFieldValueKnown is asked.
						return _sentries.FieldRight(_tableInfo.OptintheadinglinkId).CanDo(EFieldRight.Read) ? _persistedOptintheadinglinkId : 0;
					case "optintid":
						return _sentries.FieldRight(_tableInfo.OptIntId).CanDo(EFieldRight.Read) ? _persistedOptIntId : 0;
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
						// Unknown names throw only once the table check has passed; a field of
						// another table returns null without reaching the switch.
						throw new SoException("Unknown field: " + field.Name);
				}
			}
			else
				return null;

		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table conditions and name matching as GetPersistedFieldValue, but the answer is
			// the read right itself, and an unknown name gives false instead of an exception.
			if ((field.Parent == TableInfo && !IsNew) ||
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_","").ToLowerInvariant())
				{
					case "optintheadinglinkid":
						return _sentries.FieldRight(_tableInfo.OptintheadinglinkId).CanDo(EFieldRight.Read);
					case "optintid":
						return _sentries.FieldRight(_tableInfo.OptIntId).CanDo(EFieldRight.Read);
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
			// Reached for unknown names, for fields of another table, and for a different
			// TableInfo of this table while the row is saved.
			return false;
		}

		
		#endregion
	
		#region Defaults
	
		public override void SetDefaults()
		{
			// Delegated entirely to RowDefaulter; nothing specific to this table is set here.
			RowDefaulter.SetDefaults(this);

		}

		#endregion Defaults

		#region ToString

		public override String ToString()
		{
			String retVal = "OptIntHeadingLink ";
			if (IsNew) retVal += "[New] ";
			if (IsDirty) retVal += "[Dirty] ";
			// Example: a fresh row after HeadingId = 5 gives "OptIntHeadingLink [New] [Dirty] (0)
			// " with a trailing space; a loaded, unchanged row with key 42 gives
			// "OptIntHeadingLink (42) ".
			retVal += "(" + _currentOptintheadinglinkId.ToString() + ") ";
			return retVal;
		}

		#endregion ToString

		#region Persisting

		protected override Parameter InnerPrimaryKeyValue
		{
			// Uses the current key, so a key set by SetPrimaryKey is what identifies the row;
			// Convert.ToInt32 leaves the int unchanged.
			get { return S.Parameter(Convert.ToInt32(_currentOptintheadinglinkId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.OptintheadinglinkId; }
		}
	
		public override Boolean IsNew
		{
			// A row stays new until a non-zero key is loaded or saved; setting only the current
			// key does not change this.
			get { return _persistedOptintheadinglinkId == 0; }
		}

		public override Boolean IsDirty
		{
			// True if any current value differs from its persisted copy, the key included; setting
			// a field back to its persisted value makes the row clean again.
			get { return (_currentOptintheadinglinkId != _persistedOptintheadinglinkId ||
			                _currentOptIntId != _persistedOptIntId || 
			                _currentHeadingId != _persistedHeadingId || 
			                _currentRegistered != _persistedRegistered || 
			                _currentRegisteredAssociateId != _persistedRegisteredAssociateId || 
			                _currentUpdated != _persistedUpdated || 
			                _currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
			                _currentUpdatedCount != _persistedUpdatedCount);   }
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argColl;
				argColl = new ArgumentParameterCollection();
				// An insert sends every column, the key included, and values never set go out as 0
				// or DateTime.MinValue; an update sends only changed columns, so an unchanged
				// loaded row yields an empty collection.
				if (IsNew)
				{
					argColl[_tableInfo.OptintheadinglinkId] = S.Parameter(_currentOptintheadinglinkId);
					argColl[_tableInfo.OptIntId] = S.Parameter(_currentOptIntId);
					argColl[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					argColl[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argColl[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argColl[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argColl[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argColl[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// An update is addressed by the key, so a key changed since loading is
					// refused: a row loaded with key 42 and then given 43 through SetPrimaryKey
					// throws here instead of updating.
					if (_persistedOptintheadinglinkId != _currentOptintheadinglinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. OptIntHeadingLink.OptintheadinglinkId) should be the same for an SQL UPDATE command!");
					if (_currentOptIntId != _persistedOptIntId)
						argColl[_tableInfo.OptIntId] = S.Parameter(_currentOptIntId);
					if (_currentHeadingId != _persistedHeadingId)
						argColl[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					if (_currentRegistered != _persistedRegistered)
						argColl[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						argColl[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						argColl[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						argColl[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						argColl[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}

				return argColl;
			}
		}
	
		#endregion Persisting

		#region Mapped Properties

		/// <summary>Optintheadinglink ID. References Optintheadinglink</summary>
		public virtual int OptintheadinglinkId
		{
			// Read-only: the key changes only through loading, SetPrimaryKey, an index's UpdateRow
			// or Reset.
			get { return _currentOptintheadinglinkId; }
		}

		/// <summary>OptIn ID. References OptIn. [Not Null] </summary>
		public virtual int OptIntId
		{
			get { return _currentOptIntId; }
			set
			{
				// The demand comes before the equality check, so even assigning the value the
				// field already holds needs the strong-name permission.
				Permissions.SoStrongName.Permission.Demand();
				// Assigning the current value again raises no events. Handlers run while the field
				// still holds the old value and receive persisted, old current and new values;
				// with persisted 7 and current 8, assigning 9 passes 7, 8 and 9. If a handler
				// throws, the field stays unchanged.
				if (_currentOptIntId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.OptIntId, _persistedOptIntId, _currentOptIntId, value);
					if (_onOptIntIdChange != null)
						_onOptIntIdChange(this, _persistedOptIntId, _currentOptIntId, value);
					_currentOptIntId = value;
				}
			}
		}

		/// <summary>Heading ID. References Heading. [Not Null] </summary>
		public virtual int HeadingId
		{
			get { return _currentHeadingId; }
			set
			{
				Permissions.SoStrongName.Permission.Demand();
				// Same order as OptIntId: demand, compare, shared event, field event, then store.
				if (_currentHeadingId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.HeadingId, _persistedHeadingId, _currentHeadingId, value);
					if (_onHeadingIdChange != null)
						_onHeadingIdChange(this, _persistedHeadingId, _currentHeadingId, value);
					_currentHeadingId = value;
				}
			}
		}

		/// <summary>First time a heading was included [Not Null] </summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				Permissions.SoStrongName.Permission.Demand();
				// DateTime equality compares ticks and ignores Kind, so a value differing only in
				// Kind counts as no change and raises nothing.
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

		/// <summary>The associate that first included the heading. References Associate. [Not Null] </summary>
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				Permissions.SoStrongName.Permission.Demand();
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

		/// <summary>Date that the heading was last updated. [Not Null] </summary>
		public virtual DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				Permissions.SoStrongName.Permission.Demand();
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

		/// <summary>The associate that last updated the heading. References Associate.[Not Null] </summary>
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				Permissions.SoStrongName.Permission.Demand();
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

		/// <summary>Number of times the heading has been updated.[Not Null] </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				Permissions.SoStrongName.Permission.Demand();
				// The value is stored as a short, so the count ranges from -32768 to 32767; the
				// setter applies no range check of its own.
				if (_currentUpdatedCount != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					if (_onUpdatedCountChange != null)
						_onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>Raised when the field OptIntId changes.</summary>
		public event OnFieldChange<int> OnOptIntIdChange
		{
			// Explicit accessors let outside code subscribe to the protected per-field events
			// declared at the top of the class.
			add { _onOptIntIdChange += value; }
			remove { _onOptIntIdChange -= value; }
		}

		/// <summary>Raised when the field HeadingId changes.</summary>
		public event OnFieldChange<int> OnHeadingIdChange
		{
			add { _onHeadingIdChange += value; }
			remove { _onHeadingIdChange -= value; }
		}

		/// <summary>Raised when the field Registered changes.</summary>
		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}

		/// <summary>Raised when the field RegisteredAssociateId changes.</summary>
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}

		/// <summary>Raised when the field Updated changes.</summary>
		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}

		/// <summary>Raised when the field UpdatedAssociateId changes.</summary>
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}

		/// <summary>Raised when the field UpdatedCount changes.</summary>
		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange -= value; }
		}

		#endregion Mapped Properties

		#region Privates

		protected override void Reset()
		{
			// Discards unsaved edits, including a key set by SetPrimaryKey; OnLoad calls it to
			// copy freshly read values into the current fields.
			_currentOptintheadinglinkId = _persistedOptintheadinglinkId;
			_currentOptIntId = _persistedOptIntId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Set this row instance's TableInfo property to point to the same
			// object as the TableInfo parameter.
			_tableInfo = (OptIntHeadingLinkTableInfo)tableInfo;

			// Each column is unboxed with an exact cast, so the reader must hold values of exactly
			// int, DateTime and short; a value of another type throws InvalidCastException,
			// leaving the persisted fields read so far changed and the current ones untouched,
			// since Reset has not yet run.
			_persistedOptintheadinglinkId = (int)reader[_tableInfo.OptintheadinglinkId];
			_persistedOptIntId = (int)reader[_tableInfo.OptIntId];
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			Reset(); //set current values

		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes; the persisted key, and with it IsNew, catch up in
			// OnSaved once an insert or update succeeds.
			_currentOptintheadinglinkId = primaryKey;
		}

		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}
		protected override void OnSaved(Boolean bSucceeded)
		{
			// Persisted values take the current ones only after a successful insert or update;
			// after a failure or any other SqlType the row keeps its edits and stays dirty, so it
			// can be saved again.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedOptintheadinglinkId = _currentOptintheadinglinkId;
				_persistedOptIntId = _currentOptIntId;
				_persistedHeadingId = _currentHeadingId;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
			// The base class runs after the persisted copies are updated, so on success it sees
			// the row as no longer dirty.
			base.OnSaved(bSucceeded);
		}
	
		#endregion Privates

		#region Validation

		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator may replace current values
			// directly, bypassing the setters, their permission demand and their change events.
			rowValidator.ValidateField(ref _currentOptintheadinglinkId, _tableInfo.OptintheadinglinkId);
			rowValidator.ValidateField(ref _currentOptIntId, _tableInfo.OptIntId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}


		#endregion Validation
	}
}
