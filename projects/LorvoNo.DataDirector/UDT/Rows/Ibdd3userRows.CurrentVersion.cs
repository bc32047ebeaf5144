namespace LorvoNo.DataDirector.UDT.Rows {

	using System;
	using System.Collections.Generic;
	using ZenreTix.CRM.Rows;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Factory;
	using LorvoNo.DataDirector.UDT.Data;

	/// <summary>
	/// <para>Rows collection created from row index ('Idx') IdxRegisteredAssociateId (Ambiguousname Idx)</para>
    /// <para>Rows collection created from row index ('Idx') IdxUpdatedAssociateId (Ambiguousname Idx)</para>
    /// <para>Custom search rows collection</para>
	/// </summary>
	public class Ibdd3userRows : TableRowsBase {

		#region Constructors

		internal Ibdd3userRows(Ibdd3userRow.Ibdd3userRowIdxBase idx) : base(idx) { }	
		
		// This constructor is only for internal use. All users must use the RowsLoad(), GetFromXXX or CreateNew.
		internal Ibdd3userRows(Ibdd3userRow.Ibdd3userRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx) {
			// Loading happens in the constructor, so a collection built this way is already filled
			// when returned.
			RowsLoad(tableRowHandlerFactory);
		}

		#endregion
	
	
	
		#region Common methods
		/************************************************
		 *
		 * The purpose of these methods is to mimic IList as 
		 * much as possible, to reduce the amount of code
		 * you have to learn to use rows collections. 
		 *
		 ***********************************************/

		public void ForEach(Action<Ibdd3userRow> whatToDo) {
			foreach (Ibdd3userRow row in _innerList) {
				whatToDo(row);
			}
		}

		/// <summary>
		/// Returns the first match in list order, or null when nothing matches or the list is
		/// empty.
		/// </summary>
		public Ibdd3userRow Find(Predicate<Ibdd3userRow> condition) {
			foreach (Ibdd3userRow row in _innerList) {
				if (condition(row)) {
					return row;
				}
			}
			
			return null;
		}


		public Ibdd3userRows FindAll(Predicate<Ibdd3userRow> condition) {
			// The result is a new collection made through the class factory, with no index, so
			// rows added to it later get no field values preset. The matching rows are shared with
			// this one, not copied.
			Ibdd3userRows list = CreateNew();
			
			foreach (Ibdd3userRow row in _innerList) {
				if (condition(row)) {
					list.Add(row);
				}
			}
			return list;
		}
		#endregion




		#region create new and generate from methods
		// Methods that will create new collections from different sources.
		// - new, ie. unsaved
		// - a row idx
		// - the result of a query
		// - the result of a sql select
		// - from a reader (internal protected use)

		public static Ibdd3userRows CreateNew() {
			// Made through the class factory rather than new, so a registered subclass can take
			// its place.
			return (Ibdd3userRows)ClassFactory.Create(typeof(Ibdd3userRows));
		}

		/// <summary>
		/// <para>Create key list row index (Idx) Ibdd3user for custom search </para>
		/// <para>Each row returned will contain all fields.</para>
		/// </summary>
		public static Ibdd3userRows GetFromCustomSearch(CustomSearch query) {
			// Relies on an implicit conversion from CustomSearch defined on a base type, which
			// loads the rows for that search.
			Ibdd3userRows rows = query;
			return rows;
		}

		/// <summary>
		/// <para>Create key list row index (Idx) IdxRegisteredAssociateId (Ambiguousname Idx)</para>
		/// <para>Each row returned will contain all fields.</para>
		/// </summary>
		public static Ibdd3userRows GetFromIdxRegisteredAssociateId(int registeredAssociateId) {
			// The index object is itself converted to a rows collection, which loads every row
			// whose RegisteredAssociateId equals the given value.
			return new IdxRegisteredAssociateId(registeredAssociateId);
		}
		/// <summary>
		/// <para>Create key list row index (Idx) IdxUpdatedAssociateId (Ambiguousname Idx)</para>
		/// <para>Each row returned will contain all fields.</para>
		/// </summary>
		public static Ibdd3userRows GetFromIdxUpdatedAssociateId(int updatedAssociateId) {
			return new IdxUpdatedAssociateId(updatedAssociateId);
		}

		/// <summary>
		/// <para>Fill a collection directly from a reader. </para>
		/// <para>For strictly internal use - See notes in message body</para>
		/// </summary>
		public static Ibdd3userRows GetFromReader(SoDataReader reader, Ibdd3userTableInfo tableInfo) {
			Ibdd3userRows list = CreateNew();

			// Reads until the reader is exhausted; the reader is left open for the caller to
			// dispose.
			while (reader.Read()) {
				list.Add(Ibdd3userRow.GetFromReader(reader, tableInfo));
			}	

			return list;
		}		
		#endregion





		#region indexer
		public Ibdd3userRow this[int index] {
			get	{
				return (Ibdd3userRow)_innerList[index];
			}
		}
		#endregion

		#region Add and create new
		public int Add(Ibdd3userRow row) { 
			return base.Add(row); 
		}

		/// <summary>
		/// Returns this so calls can be chained; a null sequence throws before anything is added.
		/// </summary>
		public Ibdd3userRows AddRange (IEnumerable<Ibdd3userRow> rows) {
 			foreach(Ibdd3userRow row in rows) {
				base.Add(row); 
			}
			return this;
		}

		public Ibdd3userRow AddNew() {
			// Made through CreateChild so the new row carries the key of this collection's index,
			// if it has one.
			Ibdd3userRow row = (Ibdd3userRow)CreateChild();
			base.Add(row);
			return row;
		}
		#endregion
		
		#region Remove
		public void Remove(Ibdd3userRow row) {
			base.Remove(row);
		}
		#endregion

		#region Row Handling 
		protected override TableRowBase CreateChild() {
			Ibdd3userRow row = (Ibdd3userRow)ClassFactory.Create(typeof(Ibdd3userRow));
			
			// Collections made by CreateNew have no index, so their new rows start with default
			// values.
			if (_idx != null) {
				// set field values from index
				_idx.UpdateRow(row);
			}
					
			return row;
		}	
		#endregion

		#region conversion to normal arrays
		public Ibdd3userRow[] ToArray() {
			// Throws InvalidCastException if the inner list holds anything that is not an
			// Ibdd3userRow.
			return (Ibdd3userRow[])_innerList.ToArray(typeof(Ibdd3userRow));
		}
		#endregion




		#region ToString
		public override string ToString() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Shows the count, then at most five rows; for 8 rows the output is the count line,
			// five rows and a line with "...".
			for(int i = 0; i < Math.Min(5, Count); i++) {
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5) {
				sb.AppendFormat("{0}...", Environment.NewLine);
			}
			return sb.ToString();
		}
		#endregion

		#region Index classes
		/// <summary>
		/// This class does not have any data by itself.
		/// </summary>
		public abstract class Ibdd3userRowsIdx : Ibdd3userRow.Ibdd3userRowIdxBase {
			protected Ibdd3userRowsIdx() {}
		}
		/// <summary>
		/// <para>Index (IdxRegisteredAssociateId): </para>
		/// </summary> 
		public sealed class IdxRegisteredAssociateId : Ibdd3userRowsIdx {
			private int _registeredAssociateId;
			public IdxRegisteredAssociateId(int registeredAssociateId) {
				_registeredAssociateId = registeredAssociateId;
			}
			public int RegisteredAssociateId {
				get { return _registeredAssociateId; }
				// Changing the key raises OnIndexChanged, so the base can react to the new value.
				set {
					_registeredAssociateId = value; 
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow) {
				Ibdd3userRow row = (Ibdd3userRow)baseRow;
				// Stamps the index key onto rows created in this collection, so they belong to the
				// same index when saved.
				row.RegisteredAssociateId = _registeredAssociateId;
			}
			protected override Restriction InnerRestriction {
				get {
					Restriction restriction = null;
					// Passed as a parameter rather than inlined into the SQL text.
					restriction = this.TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registeredAssociateId));
					return restriction;
				}
			}
		}
		/// <summary>
		/// <para>Index (IdxUpdatedAssociateId): </para>
		/// </summary>
		public sealed class IdxUpdatedAssociateId : Ibdd3userRowsIdx {
			private int _updatedAssociateId;
			public IdxUpdatedAssociateId(int updatedAssociateId) {
				_updatedAssociateId = updatedAssociateId;
			}
			public int UpdatedAssociateId {
				get { return _updatedAssociateId; }
				set {
					_updatedAssociateId = value; 
					OnIndexChanged();
				}
			}
			public override void UpdateRow(TableRowBase baseRow) {
				Ibdd3userRow row = (Ibdd3userRow)baseRow;
				row.UpdatedAssociateId = _updatedAssociateId;
			}
			protected override Restriction InnerRestriction {
				get {
					Restriction restriction = null;
					restriction = this.TableInfo.UpdatedAssociateId.Equal(S.Parameter(_updatedAssociateId));
					return restriction;
				}
			}
		}

		/// <summary>
		/// <para>Custom restricion and order by constructed from Rows.CustomSearch.</para> 
		/// </summary>
		public sealed class CustomSearch : Ibdd3userRowsIdx {
			// ATTENTION: This class does not need the restriction & order properties 
			// it has, ie 'null' restriction means no restriciton, when combined 
			// with OR. But they are here in case a developer want to override the
			// generated restricitions.
			private Restriction _restriction;
			private OrderBy _orderBy;
			 
			public CustomSearch() {
				// Starts with an empty order by; callers add orders to the returned object, since
				// the property has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no key fields, so new rows are left untouched.
			/// </summary>
			public override void UpdateRow(TableRowBase row) {}
			protected override Restriction InnerRestriction {
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy {
				get { return _orderBy; }
			}
			
			/// <summary>
			/// You may override the restriction read from the query object.
			/// Default = null (which means no restriction, used for combining restrictions with AND & OR)
			/// </summary>
			public Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}
			
			/// <summary>
			/// You may override the order by read from the query object.
			/// Default = no orders specified.
			/// </summary>
			public OrderBy OrderBy {
				get { return _orderBy; }
			}
			
			/// <summary>
			/// A null restriction means none yet, so the first term is taken as it is. Mixing And
			/// and Or calls nests each new term over the whole previous expression, left to right.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide) {
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
				    _restriction = _restriction.And(rightHandSide);				
				}
			}
			
			public void RestrictionOr(Restriction rightHandSide) {
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
				    _restriction = _restriction.Or(rightHandSide);				
				}
			}
		}
		#endregion

	}

}
