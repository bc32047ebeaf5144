#pragma warning disable CS0618 // Ignore obsolete warnings, as we must always fill the obsolete OfficeBuild/SqlType property

using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;
using ZenreTix.Factory;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	#region class ContIntRow

	/// <summary>
	/// public class ContIntRow : TableRowBase  
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ContIntRow : TableRowBase, IMDOListElement
	{
		#region this[string fieldName]

		/// <summary>
		/// Generic support for the various fields in the row. Throws 
		/// an ArgumentException when an unknown field is provided.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched case-insensitively with underscores dropped, so "Cont_Int_Id",
				// "CONTINTID" and "contintid" all reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "contintid":
					return this.ContIntId;

					case "name":
					return this.Name;

					case "rank":
					return this.Rank;

					case "tooltip":
					return this.Tooltip;

					case "deleted":
					return this.Deleted;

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

					default:
					throw new ArgumentException ("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "contintid":
					// The key can only be set by SetPrimaryKey after a save, or by an index's
					// UpdateRow, never through this indexer.
					throw new SoException ("It is not possible assign a value to the primary key.", true);

					case "name":
					// The casts are exact unboxing: a boxed int passed for Rank, Deleted or
					// UpdatedCount throws InvalidCastException rather than converting.
					this.Name = (String)value;
					break;

					case "rank":
					this.Rank = (Int16)value;
					break;

					case "tooltip":
					this.Tooltip = (String)value;
					break;

					case "deleted":
					this.Deleted = (Int16)value;
					break;

					case "registered":
					this.Registered = (DateTime)value;
					break;

					case "registeredassociateid":
					this.RegisteredAssociateId = (Int32)value;
					break;

					case "updated":
					this.Updated = (DateTime)value;
					break;

					case "updatedassociateid":
					this.UpdatedAssociateId = (Int32)value;
					break;

					case "updatedcount":
					this.UpdatedCount = (Int16)value;
					break;

					default:
					throw new ArgumentException ("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Generic support for the various fields in the row. Throws
		/// an ArgumentException when an unknown field is provided.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This mirrors the indexer setter, including the refusal to set the primary key.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "contintid":
				throw new SoException("It is not possible assign a value to the primary key.", true);

				case "name":
				this.Name = (String)value;
				break;

				case "rank":
				this.Rank = (Int16)value;
				break;

				case "tooltip":
				this.Tooltip = (String)value;
				break;

				case "deleted":
				this.Deleted = (Int16)value;
				break;

				case "registered":
				this.Registered = (DateTime)value;
				break;

				case "registeredassociateid":
				this.RegisteredAssociateId = (Int32)value;
				break;

				case "updated":
				this.Updated = (DateTime)value;
				break;

				case "updatedassociateid":
				this.UpdatedAssociateId = (Int32)value;
				break;

				case "updatedcount":
				this.UpdatedCount = (Int16)value;
				break;

				default:
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}


		/// <summary>
		/// Gets us the persisted value for a field. Asks the record sentries for their
		/// advice on the privacy for the field before returning the value. If the privacy has been
		/// too tight, the method will return null.
		/// </summary>
		/// <param name="field"></param>
		/// <returns></returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The operator precedence groups this as (same instance and already saved) or (same
			// table and new). A saved row answers only for its own TableInfo instance, while a new
			// row accepts any TableInfo that names the same table.
			if (field.Parent == this.TableInfo && !this.IsNew || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "contintid":
					// When the sentries deny read access, the type's empty value is returned
					// instead of the stored one: 0, string.Empty, (short)0 or DateTime.MinValue. A
					// caller cannot tell a hidden value from a stored zero or empty string.
					return _sentries.FieldRight(_tableInfo.ContIntId).CanDo(EFieldRight.Read) ?_persistedContIntId : 0;

					case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ?_persistedName : string.Empty;

					case "rank":
					return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ?_persistedRank : (short)0;

					case "tooltip":
					return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ?_persistedTooltip : string.Empty;

					case "deleted":
					return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ?_persistedDeleted : (short)0;

					case "registered":
					return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ?_persistedRegistered : DateTime.MinValue;

					case "registeredassociateid":
					return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ?_persistedRegisteredAssociateId : 0;

					case "updated":
					return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ?_persistedUpdated : DateTime.MinValue;

					case "updatedassociateid":
					return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ?_persistedUpdatedAssociateId : 0;

					case "updatedcount":
					return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ?_persistedUpdatedCount : (short)0;

					default:
					throw new ArgumentException("Unknown field: " + field.Name);
				}
			}            
			else
			{
				// A field from another table yields null rather than an exception. Only an unknown
				// field name on this table throws.
				return null;
			}
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (field.Parent == this.TableInfo && !this.IsNew || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "contintid":
					return _sentries.FieldRight(_tableInfo.ContIntId).CanDo(EFieldRight.Read);

					case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);

					case "rank":
					return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);

					case "tooltip":
					return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);

					case "deleted":
					return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);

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
			// Fields from another table, and unknown names on this table, report false here
			// instead of throwing as GetPersistedFieldValue does.
			return false;
		}
		#endregion

		#region Constructor

		protected internal ContIntRow (ContIntRowIdxBase idx)
			: base (idx)
		{
			// Without an index, the shared ContInt table info is used.
			if(idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetContIntTableInfo ();
			}
		}

		#endregion

		#region Static methods

		/// <summary>
		/// Create a new ContIntRow
		/// </summary>
		/// <returns>The created ContIntRow.</returns>
		public static ContIntRow CreateNew()
		{
			return (ContIntRow)ClassFactory.Create(typeof(ContIntRow));
		}


		/// <summary>
		/// Will make a new ContIntRow by reading a row from the given reader
		/// </summary>
		/// <param name="reader">The data reader.</param>
		/// <param name="tableInfo">The table info.</param>
		/// <returns>The created ContIntRow.</returns>
		public static ContIntRow GetFromReader(SoDataReader reader, ContIntTableInfo tableInfo)
		{
			ContIntRow row = ContIntRow.CreateNew();
			// A null id column means the reader holds no row. The freshly created row is then
			// returned unloaded and stays new instead of becoming null.
			if (reader[tableInfo.ContIntId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}


		/// <summary>
		/// Retrieve a fully initialized ContIntRow based on the provided ContIntRow.CustomSearch.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <returns>null if no row was found, otherwise a fully initialized ContIntRow.</returns>
		public static async Task<ContIntRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToContIntRowAsync(cancellationToken);
		}


		/// <summary>
		/// Retrieve a fully initialized ContIntRow based on the provided ContIntRow.CustomSearch.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <returns>null if no row was found, otherwise a fully initialized ContIntRow.</returns>
		public static ContIntRow? GetFromCustomSearch(CustomSearch query)
		{
			return query.ToContIntRow();
		}


		/// <summary>
		/// Retrieve a fully initialized ContIntRow based on the provided IdxContIntId.
		/// </summary>
		/// <param name="contIntId"></param>
		/// <returns>null if no row was found, otherwise a fully initialized ContIntRow.</returns>
		public static async Task<ContIntRow?>  GetFromIdxContIntIdAsync(int contIntId, CancellationToken cancellationToken = default(CancellationToken))
		{
			IdxContIntId idx = new IdxContIntId(contIntId);
			return await idx.ToContIntRowAsync(cancellationToken);
		}


		/// <summary>
		/// Retrieve a fully initialized ContIntRow based on the provided IdxName.
		/// </summary>
		/// <param name="name"></param>
		/// <returns>null if no row was found, otherwise a fully initialized ContIntRow.</returns>
		public static async Task<ContIntRow?> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
		{
			IdxName idx = new IdxName(name);
			return await idx.ToContIntRowAsync(cancellationToken);
		}

		#endregion


		#region TableInfo

		/// <summary>
		/// Gets the associated TableInfo with this OfficeRow.
		/// </summary>
		/// <value>The table info.</value>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Gets the associated ContIntTableInfo with this found OfficeRow.
		/// </summary>
		/// <value>The table info.</value>
		public ContIntTableInfo ContIntTableInfo
		{
			get {return _tableInfo;}
		}

		#endregion


		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#region ToString

		/// <summary>
		/// Converts the ContIntRow to a string.
		/// </summary>
		/// <returns>Retrieves a display friendly string that describes the row.</returns>
		public override string ToString()
		{
			string result = "ContInt ";
			if (this.IsNew)
			{
				result = result + "[New] ";
			}
			if (this.IsDirty)
			{
				result = result + "[Dirty] ";
			}
			// A new row shows its id as 0, or as -1 after SetRowAsNew.
			result = result + "(" + this.ContIntId.ToString() + ") ";
			//the following condition only happens if the MemberAccessRight prohibits the reading of the string.
			if (_currentName != string.Empty)
			{
				result = result + _currentName + ", ";
			}
			//the following condition only happens if the MemberAccessRight prohibits the reading of the string.
			if (_currentTooltip != string.Empty)
			{
				result = result + _currentTooltip + ", ";
			}
			return result;
		}
		#endregion

		/// <summary>
		/// As a ContIntRow also can be used as an MDO element a ContIntRow must contain a nodetype.
		/// The nodetype is set by the client MDO and decides how a ContIntRow should be viewed in the MDO
		/// </summary>
		public MDOListElementType ElementType
		{
			get { return _nodeType; }
			set { _nodeType = value; }
		}

		#region IMDOListElement

		/// <summary>
		/// Implemented according to standard
		/// </summary>
		public int Key
		{
			get
			{
				// Only these three node types have a key. Any other ElementType makes the getter
				// throw, so ElementType must be set before Key is read.
				switch(_nodeType)
				{
					case MDOListElementType.Item:
					case MDOListElementType.Heading:
					case MDOListElementType.HeadingLink:
					{
						return this.ContIntId;
					}
					default:
					{
						throw new SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
					}
				}
			}
		}

		/// <summary>
		/// Implemented according to standard so excatly what is put in the list by the 
		/// clientside MDO should be showed when asked for
		/// </summary>
		public object Value
		{
			get { return this; }
		}
		#endregion


		#region Private fields

		/// <summary>
		/// The table info.
		/// </summary>
		private ContIntTableInfo _tableInfo;

		#endregion Private fields


		#region Private fields - for the persisted data

		/// <summary>
		/// The one and only persisted ContInt.ContIntId
		/// </summary>
		protected int _persistedContIntId;


		/// <summary>
		/// The one and only persisted ContInt.Name
		/// </summary>
		protected string _persistedName = string.Empty;


		/// <summary>
		/// The one and only persisted ContInt.Rank
		/// </summary>
		protected short _persistedRank;


		/// <summary>
		/// The one and only persisted ContInt.Tooltip
		/// </summary>
		protected string _persistedTooltip = string.Empty;


		/// <summary>
		/// The one and only persisted ContInt.Deleted
		/// </summary>
		protected short _persistedDeleted;


		/// <summary>
		/// The one and only persisted ContInt.Registered
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;


		/// <summary>
		/// The one and only persisted ContInt.RegisteredAssociateId
		/// </summary>
		protected int _persistedRegisteredAssociateId;


		/// <summary>
		/// The one and only persisted ContInt.Updated
		/// </summary>
		protected DateTime _persistedUpdated = DateTime.MinValue;


		/// <summary>
		/// The one and only persisted ContInt.UpdatedAssociateId
		/// </summary>
		protected int _persistedUpdatedAssociateId;


		/// <summary>
		/// The one and only persisted ContInt.UpdatedCount
		/// </summary>
		protected short _persistedUpdatedCount;

		#endregion Private fields - for the persisted data


		#region Private fields - for the current data

		/// <summary>
		/// The one and only current ContInt.ContIntId
		/// </summary>
		protected int _currentContIntId;


		/// <summary>
		/// The one and only current ContInt.Name
		/// </summary>
		protected string _currentName = string.Empty;


		/// <summary>
		/// The one and only current ContInt.Rank
		/// </summary>
		protected short _currentRank;


		/// <summary>
		/// The one and only current ContInt.Tooltip
		/// </summary>
		protected string _currentTooltip = string.Empty;


		/// <summary>
		/// The one and only current ContInt.Deleted
		/// </summary>
		protected short _currentDeleted;


		/// <summary>
		/// The one and only current ContInt.Registered
		/// </summary>
		protected DateTime _currentRegistered = DateTime.MinValue;


		/// <summary>
		/// The one and only current ContInt.RegisteredAssociateId
		/// </summary>
		protected int _currentRegisteredAssociateId;


		/// <summary>
		/// The one and only current ContInt.Updated
		/// </summary>
		protected DateTime _currentUpdated = DateTime.MinValue;


		/// <summary>
		/// The one and only current ContInt.UpdatedAssociateId
		/// </summary>
		protected int _currentUpdatedAssociateId;


		/// <summary>
		/// The one and only current ContInt.UpdatedCount
		/// </summary>
		protected short _currentUpdatedCount;

		#endregion Private fields - for the current data


		#region Private fields - meta data

		/// <summary>
		/// The node type.
		/// </summary>
		protected MDOListElementType _nodeType;

		#endregion Private fields - meta data


		#region Properties

		#region Read functions for ContIntId

		/// <summary>
		/// Gets the ContIntId. 
		/// </summary>
		public virtual int ContIntId
		{
			get {return _currentContIntId;}
		}

		#endregion

		#region Read functions for Name

		/// <summary>
		/// Gets or sets the Name. 
		/// </summary>
		public virtual string Name
		{
			get {return _currentName;}
			set
			{
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		#endregion

		#region Read functions for Rank

		/// <summary>
		/// Gets or sets the Rank. 
		/// </summary>
		public virtual Int16 Rank
		{
			get {return _currentRank;}
			set
			{
				if (_currentRank != value)
				{
					_currentRank = value;
				}
			}
		}

		#endregion

		#region Read functions for Tooltip

		/// <summary>
		/// Gets or sets the Tooltip. 
		/// </summary>
		public virtual string Tooltip
		{
			get {return _currentTooltip;}
			set
			{
				if (_currentTooltip != value)
				{
					_currentTooltip = value;
				}
			}
		}

		#endregion

		#region Read functions for Deleted

		/// <summary>
		/// Gets or sets the Deleted. 
		/// </summary>
		public virtual Int16 Deleted
		{
			get {return _currentDeleted;}
			set
			{
				if (_currentDeleted != value)
				{
					_currentDeleted = value;
				}
			}
		}

		#endregion

		#region Read functions for Registered

		/// <summary>
		/// Gets or sets the Registered. 
		/// </summary>
		public virtual DateTime Registered
		{
			get {return _currentRegistered;}
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		#endregion

		#region Read functions for RegisteredAssociateId

		/// <summary>
		/// Gets or sets the RegisteredAssociateId. 
		/// </summary>
		public virtual int RegisteredAssociateId
		{
			get {return _currentRegisteredAssociateId;}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		#endregion

		#region Read functions for Updated

		/// <summary>
		/// Gets or sets the Updated. 
		/// </summary>
		public virtual DateTime Updated
		{
			get {return _currentUpdated;}
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		#endregion

		#region Read functions for UpdatedAssociateId

		/// <summary>
		/// Gets or sets the UpdatedAssociateId. 
		/// </summary>
		public virtual int UpdatedAssociateId
		{
			get {return _currentUpdatedAssociateId;}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		#endregion

		#region Read functions for UpdatedCount

		/// <summary>
		/// Gets or sets the UpdatedCount. 
		/// </summary>
		public virtual Int16 UpdatedCount
		{
			get {return _currentUpdatedCount;}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

		#endregion
		#endregion Properties

		#region Methods

		/// <summary>
		/// Checks the current and the persisted row contents. If there are any differences between the persisted and 
		/// the current copy, meaning that the row has changed since last load or persist, then true is returned.
		/// </summary>
		/// <returns>True if the current and the persisted row contents are different.</returns>
		public override bool IsDirty
		{
			get
			{
				// Any field that differs makes the row dirty, including the key, which SetRowAsNew
				// moves to -1 against a persisted 0.
				return _currentContIntId != _persistedContIntId
				  || _currentName != _persistedName
				  || _currentRank != _persistedRank
				  || _currentTooltip != _persistedTooltip
				  || _currentDeleted != _persistedDeleted
				  || _currentRegistered != _persistedRegistered
				  || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
				  || _currentUpdated != _persistedUpdated
				  || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
				  || _currentUpdatedCount != _persistedUpdatedCount
				;
			}
		}

		/// <summary>
		/// Creates a collection of field - value pairs based on the dirty fields in the row.
		/// If the row is in a "not yet persisted" state only those member variables whose associated
		/// data field has write access wil be returned. If the row is persisted already, this functions only 
		/// includes the dirty member variables. This functions returns the information that is typically 
		/// used in a database INSERT (if this instance has not been persisted before) or UPDATE.
		/// </summary>
		/// <returns>FieldArgumentParameterCollection</returns>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// Handle the INSERT case
				if (this.IsNew)
				{
					// On INSERT every column is sent, not just the changed ones, so sentry-hidden
					// or defaulted values go in as the current fields hold them.
					fieldValuePairs[_tableInfo.ContIntId] = S.Parameter(_currentContIntId);

					fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);

					// The short columns Rank, Deleted and UpdatedCount are the only ones passed
					// with the extra true flag. They are kept the same way in both the INSERT and
					// UPDATE branches.
					fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);

					fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);

					fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);

					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);

					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);

					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				// Handle the UPDATE case
				else
				{
					// An UPDATE is keyed on the persisted id, so a changed current id would update
					// a different row than the one shown. That is refused with an exception
					// instead of sent.
					if (_currentContIntId != _persistedContIntId)
					{
						throw new SoIllegalOperationException ("The persisted and current primary key (e.g. ContInt.ContIntId) should be the same for an SQL UPDATE command!", true);
					}

					// On UPDATE only the columns whose current value differs from the persisted
					// one are sent. An unchanged row yields an empty collection.
					if (_currentName != _persistedName)
					{
						fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					}

					if (_currentRank != _persistedRank)
					{
						fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					}

					if (_currentTooltip != _persistedTooltip)
					{
						fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					}

					if (_currentDeleted != _persistedDeleted)
					{
						fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					}

					if (_currentRegistered != _persistedRegistered)
					{
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}

					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}

					if (_currentUpdated != _persistedUpdated)
					{
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}

					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}

					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return fieldValuePairs;
			}
		}

		/// <summary>
		/// Retrieves the identity column value.
		/// </summary>
		/// <returns>Just the field value that is the identity column of the table.</returns>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key is an int already, so this conversion leaves the value unchanged.
				return S.Parameter(Convert.ToInt32 (_currentContIntId));
			}
		}

		/// <summary>
		/// Retrieves the identity column field info object.
		/// </summary>
		/// <returns>Just the field that is the identity column of the table.</returns>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.ContIntId;
			}
		}

		/// <summary>
		/// Determines if this ContIntRow has ever been saved. Note that after a save, this function returns false again.
		/// </summary>
		/// <returns>True is this row has never been saved, false otherwise.</returns>
		public override bool IsNew
		{
			get
			{
				// The row counts as new purely because the persisted key is zero, so a row loaded
				// with key 0 would be treated as unsaved and inserted again. SetRowAsNew relies on
				// this by zeroing only the persisted key.
				return (_persistedContIntId == 0);
			}
		}

		/// <summary>
		/// Sets this row as just created (equal to not persisted - "IsNew == true") regardless of whether the row has been 
		/// loaded or persisted before or not. This function also ignores all sentry information, such that all properties can 
		/// be set - also those that the sentries prevents. Use with extreme caution!!! Normally, you should directly work through the 
		/// constructor or Load/Save.
		/// </summary>
		public override void SetRowAsNew()
		{
			// Ensures that this this row behaves like a new, unpersisted row regardless
			// if it contains persisted (already saved) values or not
			_persistedContIntId = 0;
			// Reset the primary key data member so successive Save() calls will SQL INSERT the values
			// (if this row has already been loaded or persisted). Otherwise, if we do not reset the 
			// identity column, we would do a new INSERT the next time we would do a Save() or probably a qUpdate().
			_currentContIntId = -1;
		}

		/// <summary>
		/// Reset the values to the persisted values. Should only be done if you know exactly what you are doing. Same performance as Refresh.
		/// </summary>
		protected override void Reset()
		{
			_currentContIntId = _persistedContIntId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}


		/// <summary>
		/// Makes the ContIntRow be based on an OfficeRow should be used with caution
		/// as this might result in that collumns in the database not relevant to ContIntTableInfo will not be loaded
		/// </summary>
		/// <param name="reader">The reader that reads the data.</param>
		/// <param name="tableInfo">The table info. The TableInfo object being a CDDSL/wrapper for the tables and all their columns.</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast throws if a TableInfo of another type is passed. The row then keeps the
			// reader's TableInfo instance, which the same-instance check in GetPersistedFieldValue
			// compares against.
			_tableInfo = (ContIntTableInfo) tableInfo;

			// These direct casts assume each column is present and of the exact CLR type. A DBNull
			// or a widened integer type would throw InvalidCastException.
			_persistedContIntId = (int) reader[_tableInfo.ContIntId];
			_persistedName = (string) reader[_tableInfo.Name];
			_persistedRank = (short) reader[_tableInfo.Rank];
			_persistedTooltip = (string) reader[_tableInfo.Tooltip];
			_persistedDeleted = (short) reader[_tableInfo.Deleted];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

			// Reset copies every persisted value into the current one, so a freshly loaded row is
			// never dirty. It has to run after all the persisted fields are read.
			this.Reset();
		}


		/// <summary>
		/// Sets the primary key field within the row.
		/// </summary>
		/// <param name="primaryKey">The primary key value of the row after persisting.</param>
		protected override void SetPrimaryKey (int primaryKey)
		{
			_currentContIntId = primaryKey;
		}


		/// <summary>
		/// Method is called by system. To override internal data in row.
		/// </summary>
		protected override async Task OnSaveAsync (BatchSave batchSave)
		{
			await base.OnSaveAsync (batchSave);
		}


		/// <summary>
		/// Method is called by the system to update persisted values
		/// </summary>
		protected override async Task OnSavedAsync (bool bSucceeded)
		{
			if (bSucceeded == true)
			{
				// The persisted copy is refreshed only after a successful insert or update. After
				// a failure, or any other SqlType, current and persisted stay apart and the row
				// remains dirty.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					// Copying the current key, which SetPrimaryKey fills after an insert, makes
					// the persisted id non-zero, so IsNew turns false and the next save becomes an
					// UPDATE.
					_persistedContIntId = _currentContIntId;
					_persistedName = _currentName;
					_persistedRank = _currentRank;
					_persistedTooltip = _currentTooltip;
					_persistedDeleted = _currentDeleted;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base handler runs after the persisted values are updated, so anything it does
			// sees the row as clean.
			await base.OnSavedAsync (bSucceeded);
		}


		/// <summary>
		/// Validation in inherited classes are done by the rowValidator.
		/// </summary>
		/// <param name="rowValidator"></param>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may replace the current values in place,
			// which can turn a clean row dirty.
			rowValidator.ValidateField(ref _currentContIntId, _tableInfo.ContIntId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
			rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);

		}
		#endregion

		#region Index & Search classes

		/// <summary>
		/// Superclass for all search and index classes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ContIntRowIdxBase : IdxBase<ContIntTableInfo>
		{
			public static implicit operator ContIntRows(ContIntRowIdxBase pThis)
			{
			    return pThis.ToContIntRows();
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="ContIntRowIdxBase"/> class.
			/// </summary>
			protected ContIntRowIdxBase()
				: base(TablesInfo.GetContIntTableInfo())
			{
			}

			/// <summary>
			/// Use the inherited TableInfo property instead.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ContIntTableInfo ContIntTableInfo
			{
				get { return this.TableInfo; }
			}

			/// <summary>
			/// Directly creates and side loads the ContIntRow.
			/// </summary>
			/// <returns>Null if no row loaded, otherwise a fully side loaded ContIntRow</returns>
			public async Task<ContIntRow?> ToContIntRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await this.ToContIntRowAsync(null, cancellationToken);
			}


			/// <summary>
			/// Directly creates and side loads the ContIntRow.
			/// </summary>
			/// <param name="handler">The data loading handler.</param>
			/// <returns>Null if no row loaded, otherwise a fully side loaded ContIntRow</returns>
			public async Task<ContIntRow?> ToContIntRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The index itself is passed to the row constructor, so the row takes this index's
				// TableInfo. The row is always returned, even when nothing matched, despite the
				// documented null.
				ContIntRow row = (ContIntRow)ClassFactory.Create(typeof(ContIntRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}


			/// <summary>
			/// Directly creates a bulk load container for all ContIntRow instances.
			/// </summary>
			/// <returns>An empty container if no row match the search, otherwise a fully side loaded ContIntRows</returns>
			public async Task<ContIntRows> ToContIntRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await this.ToContIntRowsAsync(null, cancellationToken);
			}


			/// <summary>
			/// Directly creates a bulk load container for all ContIntRow instances.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A factory for creating record handlers for the loaded rows in the container.</param>
			/// <returns>An empty container if no row match the search, otherwise a fully side loaded ContIntRows</returns>
			public async Task<ContIntRows> ToContIntRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				ContIntRows rows = new ContIntRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			#region Synchronous API (for backwards compatibility)

			/// <summary>
			/// Directly creates and side loads the ContIntRow.
			/// </summary>
			/// <returns>Null if no row loaded, otherwise a fully side loaded ContIntRow</returns>
			public ContIntRow? ToContIntRow()
			{
				return this.ToContIntRow(null);
			}


			/// <summary>
			/// Directly creates and side loads the ContIntRow.
			/// </summary>
			/// <param name="handler"></param>
			/// <returns>Null if no row loaded, otherwise a fully side loaded ContIntRow</returns>
			public ContIntRow? ToContIntRow(ITableRowLoadHandler? handler)
			{
				ContIntRow row = (ContIntRow)ClassFactory.Create(typeof(ContIntRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}


			/// <summary>
			/// Directly creates a bulk load container for all ContIntRow instances.
			/// </summary>
			/// <returns>An empty container if no row match the search, otherwise a fully side loaded ContIntRows</returns>
			public ContIntRows ToContIntRows()
			{
				return this.ToContIntRows(null);
			}


			/// <summary>
			/// Directly creates a bulk load container for all ContIntRow instances.
			/// </summary>
			/// <param name="tableRowHandlerFactory">A factory for creating record handlers for the loaded rows in the container.</param>
			/// <returns>An empty container if no row match the search, otherwise a fully side loaded ContIntRows</returns>
			public ContIntRows ToContIntRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
			{
				ContIntRows rows = new ContIntRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}

			#endregion
		} // class ContIntRowIdxBase


		/// <summary>
		/// Base class for all index or search classes with a private constructor. Use this as a base of a custom index (with a private constructor) class. Do not change the contents of this class since it is auto-generated from the CDDSL.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ContIntRowIdx : ContIntRowIdxBase
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="ContIntRowIdx"/> class.
			/// </summary>
			protected ContIntRowIdx() : base()
			{
			}
		}


		/// <summary>
		/// Index of type ContIntId
		/// public class IdxContIntId : ContIntRow.ContIntRowIdx
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxContIntId : ContIntRowIdx
		{
			private int _contIntId;

			/// <summary>
			/// Initializes a new instance of the <see cref="IdxContIntId"/> class.
			/// </summary>
			/// <param name="contIntId"></param>
			public IdxContIntId(int contIntId) : base()
			{
				_contIntId = contIntId;
			}

			/// <summary>
			/// Internal use only. Should not be used.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				 ((ContIntRow)baseRow)._currentContIntId = _contIntId;
			}

			/// <summary>
			/// Internal use only. Should not be used.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ContIntId.Equal(S.Parameter(_contIntId));
				}
			}
		}

		/// <summary>
		/// Index of type Name
		/// public class IdxName : ContIntRow.ContIntRowIdx
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxName : ContIntRowIdx
		{
			private string _name;

			/// <summary>
			/// Initializes a new instance of the <see cref="IdxName"/> class.
			/// </summary>
			/// <param name="name"></param>
			public IdxName(string name) : base()
			{
				_name = name;
			}

			/// <summary>
			/// Internal use only. Should not be used.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				 ((ContIntRow)baseRow)._currentName = _name;
			}

			/// <summary>
			/// Internal use only. Should not be used.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.Name.Equal(S.Parameter(_name));
				}
			}
		}

		/// <summary>
		/// Custom (or generic) search for type CustomSearch (no matching index found)
		/// public class CustomSearch : ContIntRow.ContIntRowIdx
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ContIntRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Initializes a new instance of the <see cref="CustomSearch"/> class.
			/// </summary>
			public CustomSearch() : base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Internal use only. Should not be used.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Internal use only. Should not be used.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// This stays null until Restriction is set or RestrictionAnd or RestrictionOr is
				// called.
				get {return _restriction;}
			}

			/// <summary>
			/// Internal use only. Should not be used.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get {return _orderBy;}
			}


			/// <summary>
			/// The complete where expression in this search.
			/// </summary>
			public Restriction Restriction
			{
				get {return _restriction;}
				set {_restriction = value;}
			}


			/// <summary>
			/// Read-access to the OrderBy specification. To write, use OrderBy.Add/Remove/Reset
			/// </summary>
			public OrderBy OrderBy
			{
				get {return _orderBy;}
			}


			/// <summary>
			/// Consructs an AND expression between the current restriction expression
			/// in this search and a subsequent restriction or restriction expression.
			/// The first time you call RestrictionAnd, the Restriction property will 
			/// be set to "rightHandSide". The next time it will become:
			///   Restriction = Restriction.And(rightHandSide);
			/// and so forth for subsequent RestrictionAnd calls.
			/// </summary>
			/// <param name="rightHandSide">A restriction or restriction expression that will be AND'ed with the previous expression if any.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call adopts the given restriction as it stands. Later calls wrap the
				// whole existing expression, so A, then B, then C gives (A and B) and C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
	

			/// <summary>
			/// Consructs an OR expression between the current restriction expression
			/// in this search and a subsequent restriction or restriction expression.
			/// The first time you call RestrictionOr, the Restriction property will 
			/// be set to "rightHandSide". The next time it will become:
			///   Restriction = Restriction.Or(rightHandSide);
			/// and so forth for subsequent RestrictionOr calls.
			/// </summary>
			/// <param name="rightHandSide">A restriction or restriction expression that will be OR'ed with the previous expression if any.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mixing calls nests left to right: RestrictionAnd(B) and then RestrictionOr(C)
				// gives (A and B) or C, not A and (B or C).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		#endregion
	} // class ContIntRow
	#endregion
} // namespace ZenreTix.CRM.Rows


#region class ContIntRecordData

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// public class ContIntRecordData 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ContIntRecordData
	{
		public int ContIntId;

		public string Name = String.Empty;

		public short Rank;

		public string Tooltip = String.Empty;

		/// <summary>
		/// Set to true if the category has been deleted. No association will have this flag. But useful for logging.
		/// </summary>
		public short Deleted;

		/// <summary>
		/// Time when the record was first registered
		/// </summary>
		public DateTime Registered = DateTime.MinValue;

		/// <summary>
		/// Associate that registered this record.
		/// </summary>
		public int RegisteredAssociateId;

		/// <summary>
		/// Time when the record was last changed
		/// </summary>
		public DateTime Updated = DateTime.MinValue;

		/// <summary>
		/// Associate that last updated this record.
		/// </summary>
		public int UpdatedAssociateId;

		/// <summary>
		/// Internally maintained. Not used.
		/// </summary>
		public short UpdatedCount;

	} // class ContIntRecordData
} // namespace ZenreTix.CRM.Rows

#endregion class ContIntRecordData
