using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Database;
using ZenreTix.Data.SQL;
using ZenreTix.Cache;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>A typed collection of ForeignDeviceRow</summary>
	[ExcludeFromCodeCoverage()]
	public class ForeignDeviceRows : TableRowsBase{
		#region Constructors

		/// <summary>Creates an instance of the ForeignDeviceRows.</summary>
		internal ForeignDeviceRows(ForeignDeviceRow.ForeignDeviceRowIdxBase idx) : base(idx)
		{
		}

		#endregion

		#region Public Methods

		/// <summary>Calls the Action for each of the rows in this set.</summary>
		/// <param name="whatToDo">The Action to perform</param>
		public void ForEach(Action<ForeignDeviceRow> whatToDo)
		{
			foreach (ForeignDeviceRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>Searches and return the first item for the Predicate condition</summary>
		/// <param name="condition">The Predicate that defines the conditions of the element to search for.</param>
		public ForeignDeviceRow Find(Predicate<ForeignDeviceRow> condition)
		{
			foreach (ForeignDeviceRow row in _innerList)
			{
				if (condition(row))
				{
					// Returns the first match in list order and null when nothing matches,
					// including on an empty collection.
					return row;
				}
			}
			return null;
		}

		/// <summary>Searches and return all items matching the Predicate condition</summary>
		/// <param name="condition">The Predicate that defines the conditions of the element to search for.</param>
		public ForeignDeviceRows FindAll(Predicate<ForeignDeviceRow> condition)
		{
			// The matches go into a fresh collection from CreateNew, so it carries no index. Rows
			// added to it later through AddNew are not prefilled.
			ForeignDeviceRows matches = CreateNew();
			
			foreach (ForeignDeviceRow row in _innerList)
			{
				if (condition(row))
				{
					matches.Add(row);
				}
			}
			
			return matches;
		}

		/// <summary>Creates a new ForeignDeviceRows</summary>
		public static new ForeignDeviceRows CreateNew()
		{
			// Goes through the class factory, so the cast fails if a registered replacement does
			// not derive from ForeignDeviceRows.
			return (ForeignDeviceRows) ClassFactory.Create(typeof(ForeignDeviceRows));
		}

		#endregion
		#region Static creation methods
	
		/// <summary>Creates a ForeignDeviceRows from a CustomSearch</summary>
		/// <returns>The created ForeignDeviceRows</returns>
		public static async Task<ForeignDeviceRows> GetFromCustomSearchAsync(ZenreTix.CRM.Rows.ForeignDeviceRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToForeignDeviceRowsAsync(cancellationToken);
		}

		/// <summary>Creates a ForeignDeviceRows from a IDX_NAME</summary>
		/// <param name="name">Special index. One or more index values are null.</param>
		/// <returns>The created ForeignDeviceRows</returns>
		public static async Task<ForeignDeviceRows> GetFromIdxNameAsync(string name, System.Threading.CancellationToken cancellationToken = default)
		{
			return await (new ForeignDeviceRows.IdxName(name)).ToForeignDeviceRowsAsync(cancellationToken);
		}

		/// <summary>Creates a ForeignDeviceRows from a IDX_DEVICE_ID</summary>
		/// <param name="deviceId">Special index. One or more index values are null.</param>
		/// <returns>The created ForeignDeviceRows</returns>
		public static async Task<ForeignDeviceRows> GetFromIdxDeviceIdAsync(string deviceId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await (new ForeignDeviceRows.IdxDeviceId(deviceId)).ToForeignDeviceRowsAsync(cancellationToken);
		}

		/// <summary>Creates a ForeignDeviceRows from a IDX_FOREIGNAPP_ID</summary>
		/// <param name="foreignappId">Special index. One or more index values are null.</param>
		/// <returns>The created ForeignDeviceRows</returns>
		public static async Task<ForeignDeviceRows> GetFromIdxForeignappIdAsync(int foreignappId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await (new ForeignDeviceRows.IdxForeignappId(foreignappId)).ToForeignDeviceRowsAsync(cancellationToken);
		}

		/// <summary>Creates a ForeignDeviceRows from a IDX_OWNER_ID</summary>
		/// <param name="ownerId">Special index. One or more index values are null.</param>
		/// <returns>The created ForeignDeviceRows</returns>
		public static async Task<ForeignDeviceRows> GetFromIdxOwnerIdAsync(int ownerId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await (new ForeignDeviceRows.IdxOwnerId(ownerId)).ToForeignDeviceRowsAsync(cancellationToken);
		}

		/// <summary>Creates a ForeignDeviceRows from a SoDataReader</summary>
		/// <returns>The created ForeignDeviceRows</returns>
		public static async Task<ForeignDeviceRows> GetFromReaderAsync(SoDataReader reader, ForeignDeviceTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			ForeignDeviceRows result = ForeignDeviceRows.CreateNew();
		
			// Reads until the reader is exhausted and does not close or dispose it. The caller
			// owns the reader.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(ForeignDeviceRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		#endregion

		#region Public properties
		/// <summary>Gets a ForeignDeviceRow at a specific location in the list.</summary>
		public new ForeignDeviceRow this[int index] 
		{
			get 
			{ 
				return (ForeignDeviceRow)_innerList[index]; 
			}	
		}
		#endregion
		#region Public Methods

		/// <summary>See <see cref="ForeignDeviceRows"/></summary>
		public int Add(ForeignDeviceRow row)
		{
			return base.Add(row);
		}

		/// <summary>Adds a set of ForeignDeviceRow to the result Uniqueness guaranteed. The other results are not modified.</summary>
		public ForeignDeviceRows AddRange (System.Collections.Generic.IEnumerable<ForeignDeviceRow> rows) 
		{
			// Each row goes through base.Add, so any uniqueness rule is the base collection's. The
			// collection itself is returned so calls can be chained.
			foreach (ForeignDeviceRow row in rows) 
			{
				base.Add(row);
			}
			return this;
		}

		/// <summary>See <see cref="ForeignDeviceRows"/></summary>
		public ForeignDeviceRow AddNew()
		{
			// The new row already carries the index values from CreateChild. For example, AddNew
			// on a collection loaded by owner gets that owner id.
			ForeignDeviceRow row = (ForeignDeviceRow) CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>See <see cref="ForeignDeviceRows"/></summary>
		public void Remove(ForeignDeviceRow row)
		{
			base.Remove(row);
		}

		#endregion

		#region Protected methods

		/// <summary>See <see cref="TableRowsBase"/></summary>
		protected override TableRowBase CreateChild()
		{
			// Creates the child through the class factory so that a registered subtype can replace
			// ForeignDeviceRow.
			ForeignDeviceRow child = (ForeignDeviceRow) ClassFactory.Create(typeof(ForeignDeviceRow));

			// Without an index, as for a plain CreateNew collection, the child keeps its default
			// values.
			if (_idx != null)
			{
				// The child's sentries are detached while the index writes its key values into the
				// row and attached again afterwards. This way the index values are set with no
				// sentries on the row.
				SentryCollection preservedSentries = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(preservedSentries);
			}
			return child;
		}

		#endregion

		#region Conversion methods
		/// <summary>Converts collection into an array.</summary>
		public new ForeignDeviceRow[] ToArray()
		{
			return (ForeignDeviceRow[]) _innerList.ToArray(typeof(ForeignDeviceRow));
		}

		#endregion

		/// <summary>See <see cref="Object"/></summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Lists at most five rows after the count. For example, seven rows give "7 :", five
			// row lines and a final "..." line.
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}

			return sb.ToString();
		}

		#region Inner Classes
	
	/// <summary>Index class for ForeignDeviceRows</summary>	
	[ExcludeFromCodeCoverage()]
	public abstract class ForeignDeviceRowsIdx : ForeignDeviceRow.ForeignDeviceRowIdxBase
	{
		protected ForeignDeviceRowsIdx () {}
	}

	/// <summary>IDX_NAME</summary>
	[ExcludeFromCodeCoverage()]
	public sealed class IdxName : ForeignDeviceRows.ForeignDeviceRowsIdx
	{
		private string _name;
		private StringSearchType _nameSearchType;

		/// <summary>Creates an instance of the IdxName From IdxName with the values passed in</summary>
		public IdxName (string name)
		{
			_name = name;
		}

		/// <summary>Creates an instance of the IdxName From IdxName with the values passed in</summary>
		public IdxName (string name, StringSearchType nameSearchType)
		{
			_name = name;

			_nameSearchType = nameSearchType;
		}

		#region Public properties

		/// <summary>Gets or sets the name</summary>
		public string Name
		{
			get { return _name; } 
			set 
			{
				_name = value;
				// Notifies the index so that dependents can react to the changed search value.
				OnIndexChanged();
			}
		}
		#endregion
		#region Public methods 

		/// <summary>Update a row with the values in this index</summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			ForeignDeviceRow row = (ForeignDeviceRow)baseRow;

			// Only an exact-match index writes the name into a new row. Starting, Ending and
			// Containing patterns are partial values and leave the row's name unchanged.
			switch (_nameSearchType)
			{
				case StringSearchType.Exact:
				row.Name = _name;
				break;
			}
		}

		#endregion

		/// <summary>See <see cref="IdxBase"/></summary>
		protected override Restriction InnerRestriction
		{
			get 
			{
				Restriction result = null;

				switch (_nameSearchType)
				{
					case StringSearchType.BeginsWith:
						// Wildcards are added around the raw value. A % or _ inside the value
						// itself also acts as a wildcard in the LIKE.
						result = TableInfo.Name.Like(S.Parameter(_name + "%"));
						break;
					case StringSearchType.EndsWith:
						result = TableInfo.Name.Like(S.Parameter("%" + _name));
						break;
					case StringSearchType.Contains:
						result = TableInfo.Name.Like(S.Parameter("%" + _name + "%"));
						break;
					default:	//	Equal
						// The equal case compares for equality, so wildcards in the name are literal.
						result = TableInfo.Name.Equal(S.Parameter(_name));
						break;
				}
				return result;
			}
		}
	}

	/// <summary>IDX_DEVICE_ID</summary>
	[ExcludeFromCodeCoverage()]
	public sealed class IdxDeviceId : ForeignDeviceRows.ForeignDeviceRowsIdx
	{
		private string _deviceId;
		private StringSearchType _deviceIdSearchType;

		/// <summary>Creates an instance of the IdxDeviceId From IdxDeviceId with the values passed in</summary>
		public IdxDeviceId (string deviceId)
		{
			_deviceId = deviceId;
		}

		/// <summary>Creates an instance of the IdxDeviceId From IdxDeviceId with the values passed in</summary>
		public IdxDeviceId (string deviceId, StringSearchType deviceIdSearchType)
		{
			_deviceId = deviceId;

			_deviceIdSearchType = deviceIdSearchType;
		}

		#region Public properties

		/// <summary>Gets or sets the deviceId</summary>
		public string DeviceId
		{
			get { return _deviceId; } 
			set 
			{
				_deviceId = value;
				OnIndexChanged();
			}
		}
		#endregion
		#region Public methods 

		/// <summary>Update a row with the values in this index</summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			ForeignDeviceRow row = (ForeignDeviceRow)baseRow;

			// As with the name index, only an exact match copies the device id into new rows.
			switch (_deviceIdSearchType)
			{
				case StringSearchType.Exact:
				row.DeviceId = _deviceId;
				break;
			}
		}

		#endregion

		/// <summary>See <see cref="IdxBase"/></summary>
		protected override Restriction InnerRestriction
		{
			get 
			{
				Restriction result = null;

				switch (_deviceIdSearchType)
				{
					case StringSearchType.BeginsWith:
						// Builds the LIKE pattern from the search type. Any % or _ already in the
						// device id is passed through unchanged.
						result = TableInfo.DeviceId.Like(S.Parameter(_deviceId + "%"));
						break;
					case StringSearchType.EndsWith:
						result = TableInfo.DeviceId.Like(S.Parameter("%" + _deviceId));
						break;
					case StringSearchType.Contains:
						result = TableInfo.DeviceId.Like(S.Parameter("%" + _deviceId + "%"));
						break;
					default:	//	Equal
						result = TableInfo.DeviceId.Like(S.Parameter(_deviceId));
						break;
				}
				return result;
			}
		}
	}

	/// <summary>IDX_FOREIGNAPP_ID</summary>
	[ExcludeFromCodeCoverage()]
	public sealed class IdxForeignappId : ForeignDeviceRows.ForeignDeviceRowsIdx
	{
		private int _foreignappId;

		/// <summary>Creates an instance of the IdxForeignappId From IdxForeignappId with the values passed in</summary>
		public IdxForeignappId (int foreignappId)
		{
			_foreignappId = foreignappId;
		}

		#region Public properties

		/// <summary>Gets or sets the foreignappId</summary>
		public int ForeignappId
		{
			get { return _foreignappId; } 
			set 
			{
				_foreignappId = value;
				OnIndexChanged();
			}
		}
		#endregion
		#region Public methods 

		/// <summary>Update a row with the values in this index</summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			ForeignDeviceRow row = (ForeignDeviceRow)baseRow;
			// Integer indexes always copy their value, since they are only matched by equality.
			row.ForeignappId = _foreignappId;
		}

		#endregion

		/// <summary>See <see cref="IdxBase"/></summary>
		protected override Restriction InnerRestriction
		{
			get 
			{
				Restriction result = TableInfo.ForeignappId.Equal(S.Parameter(_foreignappId));

				return result;
			}
		}
	}

	/// <summary>IDX_OWNER_ID</summary>
	[ExcludeFromCodeCoverage()]
	public sealed class IdxOwnerId : ForeignDeviceRows.ForeignDeviceRowsIdx
	{
		private int _ownerId;

		/// <summary>Creates an instance of the IdxOwnerId From IdxOwnerId with the values passed in</summary>
		public IdxOwnerId (int ownerId)
		{
			_ownerId = ownerId;
		}

		#region Public properties

		/// <summary>Gets or sets the ownerId</summary>
		public int OwnerId
		{
			get { return _ownerId; } 
			set 
			{
				_ownerId = value;
				OnIndexChanged();
			}
		}
		#endregion
		#region Public methods 

		/// <summary>Update a row with the values in this index</summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			ForeignDeviceRow row = (ForeignDeviceRow)baseRow;
			// Rows created under this index get its owner id.
			row.OwnerId = _ownerId;
		}

		#endregion

		/// <summary>See <see cref="IdxBase"/></summary>
		protected override Restriction InnerRestriction
		{
			get 
			{
				Restriction result = TableInfo.OwnerId.Equal(S.Parameter(_ownerId));

				return result;
			}
		}
	}

	/// <summary>CustomSearch</summary>	
	[ExcludeFromCodeCoverage()]
	public sealed class CustomSearch : ForeignDeviceRows.ForeignDeviceRowsIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;

		/// <summary>Creates an instance of the CustomSearch</summary>
		public CustomSearch ()
		{
			// The order-by starts empty but is never null. Callers add sort terms through the
			// OrderBy property.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		#region Public methods 

		/// <summary>Does nothing</summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		#endregion

		/// <summary>See <see cref="IdxBase"/></summary>
		protected override Restriction InnerRestriction
		{
			get 
			{
				// A null restriction is returned as is, with no restriction set by this code.
				return _restriction; 
			}
		}

		/// <summary>See <see cref="IdxBase"/></summary>
		protected override OrderBy InnerOrderBy
		{
			get 
			{
				return _orderBy;
			}
		}

		/// <summary>Gets or sets the Restriction</summary>
		public Restriction Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}

		/// <summary>Gets the OrderBy</summary>
		public OrderBy OrderBy
		{
			get { return _orderBy; }
		}

		/// <summary>Adds to the Restriction provided in this CustomSearch</summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first call just takes the given restriction. Later calls combine it with what is
			// already there.
			if (_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				_restriction = _restriction.And(rightHandSide);
			}
		}

		/// <summary>Adds to the Restriction provided in this CustomSearch</summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				// Conditions are combined in the order the calls were made. For example,
				// RestrictionAnd(a) followed by RestrictionOr(b) gives (a) or b.
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
	#endregion
	}
}
