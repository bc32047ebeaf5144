namespace ZenreTix.CRM.Rows { 
	using System;
	using System.Text;
	using System.Collections;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.CRM.Security;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Setup;
	using ZenreTix.Data.SQL;
	using ZenreTix.Factory;
	using ZenreTix.Util;

	
	/// <summary>
	/// Auto-generated class.
	///	Implemented as Generic Table-variable-length collection.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class FunctionRightRoleLinkRows : TableRowsBase
	{

		/// <summary>
		///	Index-handler internal constructor. Objects of this class should only be created by using the static CreateNew-method below.
		/// The instance can be cast to a FunctionRightRoleLinkRows-instance.
		/// </summary>
		internal FunctionRightRoleLinkRows(FunctionRightRoleLinkRow.FunctionRightRoleLinkRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Applies the supplied action on each contained element.
		/// </summary>
		/// <param name="whatToDo">The code to be performed on each row</param>
		public void ForEach(Action<FunctionRightRoleLinkRow> whatToDo)
		{
			foreach (FunctionRightRoleLinkRow row in _innerList)
			{
				whatToDo(row);
			}
		}


		/// <summary>
		/// Finds the first contained element which meets the supplied condition and returns it.
		/// </summary>
		/// <param name="condition">The condition to be met.</param>
		/// <returns>The first element which meets the condition.</returns>
		public FunctionRightRoleLinkRow Find(Predicate<FunctionRightRoleLinkRow> condition)
		{
			// Rows are tested in list order, so the first match by insertion order wins; null
			// means no row matched, including when the collection is empty.
			foreach (FunctionRightRoleLinkRow row in _innerList)
			{
				if(condition(row))
				{
					return row;
				}
			}
			return null;
		}

		/// <summary>
		/// Selects a set of rows with the given condition.
		/// </summary>
		/// <param name="condition">The condition these rows should meet.</param>
		/// <returns>A collection with all rows which met the condition.</returns>
		public FunctionRightRoleLinkRows FindAll(Predicate<FunctionRightRoleLinkRow> condition)
		{
			// The result is a fresh collection made through the class factory and holds the same
			// row objects, not copies.
			FunctionRightRoleLinkRows result = FunctionRightRoleLinkRows.CreateNew();
			foreach (FunctionRightRoleLinkRow row in _innerList)
			{
				if (condition(row))
				{
					result.Add(row);
				}
			}
			return result;
		}
		/// <summary>
		/// Creates a new instance of the TypedTableRows sentry-collection.
		/// </summary>
		public static new FunctionRightRoleLinkRows CreateNew()
		{
			// This goes through ClassFactory rather than the internal constructor, so the instance
			// has whatever setup the factory applies; the cast throws if the factory yields
			// another type.
			return (FunctionRightRoleLinkRows)ClassFactory.Create(typeof(FunctionRightRoleLinkRows));
		}
	

		/// <summary>
		/// Creates a new collection by Custom Search. Use this when you have a complex query that the Idx classes can't satisfy.
		/// </summary>
		/// <param name="query">Your custom query</param>
		/// <param name="cancellationToken">Cancellation token</param>
		/// <returns>A collection of the rows fetched by your query</returns>
		public static async Task<FunctionRightRoleLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToFunctionRightRoleLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Retrieve FunctionRightRoleLink by key RoleId
		/// </summary>
		/// <param name="roleId"> (ForeignKey)</param>
		/// <param name="cancellationToken">Cancellation token</param>
		/// <returns>A collection of the matching FunctionRightRoleLinkRow instances.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<FunctionRightRoleLinkRows> GetFromIdxRoleIdAsync(int roleId, CancellationToken cancellationToken = default)
		{
			return await new IdxRoleId(roleId).ToFunctionRightRoleLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Retrieve FunctionRightRoleLink by key FunctionRightId
		/// </summary>
		/// <param name="functionRightId"> (ForeignKey)</param>
		/// <param name="cancellationToken">Cancellation token</param>
		/// <returns>A collection of the matching FunctionRightRoleLinkRow instances.</returns>
		public static async Task<FunctionRightRoleLinkRows> GetFromIdxFunctionRightIdAsync(int functionRightId, CancellationToken cancellationToken = default)
		{
			return await new IdxFunctionRightId(functionRightId).ToFunctionRightRoleLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Retrieve FunctionRightRoleLink by key _roleId_functionRightId
		/// </summary>
		/// <param name="roleId"> (ForeignKey)</param>
		/// <param name="functionRightId"> (ForeignKey)</param>
		/// <param name="cancellationToken">Cancellation token</param>
		/// <returns>A collection of the matching FunctionRightRoleLinkRow instances.</returns>
		public static async Task<FunctionRightRoleLinkRows> GetFromIdxRoleIdFunctionRightIdAsync(int roleId, int functionRightId, CancellationToken cancellationToken = default)
		{
			return await new IdxRoleIdFunctionRightId(roleId, functionRightId).ToFunctionRightRoleLinkRowsAsync(cancellationToken);
		}
		


		/// <summary>
		/// Fill the colleciton using the current data in the supplied SoDataReader.
		/// </summary>
		/// <param name="reader">The reader, neccessary to contain all fields specified in the specified tableInfo.</param>
		/// <param name="tableInfo">The tableInfo which was used to create the command of the supplied reader.</param>
		/// <param name="cancellationToken">Cancellation token</param>
		/// <returns>A collection of the rows read.</returns>
		public static async Task<FunctionRightRoleLinkRows> GetFromReaderAsync(SoDataReader reader, FunctionRightRoleLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			FunctionRightRoleLinkRows result = FunctionRightRoleLinkRows.CreateNew();
			// Rows are read from the reader's current position until it is exhausted, so a reader
			// already advanced by the caller gives only the rows that remain.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(FunctionRightRoleLinkRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		/// <summary>
		/// Item accessor.
		/// </summary>
		public FunctionRightRoleLinkRow this[int index]
		{
			get
			{
				return (FunctionRightRoleLinkRow)_innerList[index];
			}
		}
		
		/// <summary>
		/// Adds a new table row to the collection.
		/// </summary>
		/// <param name="row">The row to add to the collection.</param>
		/// <returns>The index of the added element in the collection.</returns>
		public int Add(FunctionRightRoleLinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds a range of new rows to the collection.
		/// </summary>
		/// <param name="rows">The rows to add to the collection.</param>
		/// <returns>The collection.</returns>
		public FunctionRightRoleLinkRows AddRange(IEnumerable<FunctionRightRoleLinkRow> rows)
		{
			foreach (FunctionRightRoleLinkRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Adds a new element to the collection and returns it.
		/// </summary>
		/// <returns>The added row.</returns>
		public FunctionRightRoleLinkRow AddNew()
		{
			// CreateChild already applies the index values to the new row, so a row added to a
			// role-keyed collection starts with that RoleId.
			FunctionRightRoleLinkRow row = CreateChild() as FunctionRightRoleLinkRow;
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Removes a given element from the collection.
		/// </summary>
		/// <param name="row">The element to remove.</param>
		public void Remove(FunctionRightRoleLinkRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// When the collection came from an index, the new row's key columns are filled from it.
		/// The row's sentries are taken off first and added back afterwards, so setting those keys
		/// is not seen by them as a user edit.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			FunctionRightRoleLinkRow row = (FunctionRightRoleLinkRow)ClassFactory.Create(typeof(FunctionRightRoleLinkRow));
			if(_idx != null)
			{
				SentryCollection rowSentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(rowSentries);
			}
			return row;
		}

		public FunctionRightRoleLinkRow[] ToArray()
		{
			// The cast holds only while every element is a FunctionRightRoleLinkRow, which the
			// typed Add methods keep.
			return (FunctionRightRoleLinkRow[])(_innerList.ToArray(typeof(FunctionRightRoleLinkRow)));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// The output starts with the full count, lists at most five rows, and ends with "..."
			// when there are more.
			sb.AppendFormat("{0} :",Count);
			//We only want to print the first five rows.
			for(int i = 0; i < Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			}
			if(Count > 5)
			{
				sb.AppendFormat("{0}...", System.Environment.NewLine);
			}
			return (sb.ToString());
		}

		/// <summary>
		/// Base class for the Idx classes in this collection. Objects of these
		/// classes are passed in the constructor to the internal constructor 
		/// and will control the contents of the constructed instance.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class FunctionRightRoleLinkRowsIdx : FunctionRightRoleLinkRow.FunctionRightRoleLinkRowIdxBase
		{
			/// <summary>
			/// IdxBase internal constructor
			/// </summary>
			protected FunctionRightRoleLinkRowsIdx()
			{
			}
		}
		
			
		/// <summary>
		/// Index on RoleId 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRoleId : FunctionRightRoleLinkRowsIdx
		{
			/// <summary>
			/// The value is passed to the query as a parameter and is also copied into new rows
			/// through UpdateRow.
			/// </summary>
			int _roleId;

			/// <summary>
			/// Inner Row Data Constructor
			/// </summary>
			public IdxRoleId(
				int roleId)
			{
				this._roleId = roleId;
			}


			/// <summary>
			/// The RoleId column. 
			/// </summary>
			public int RoleId
			{
				get
				{
					return _roleId;
				}
				set
				{
					_roleId = value;
					// OnIndexChanged is raised so that the owner of the index can react to the
					// changed key.
					OnIndexChanged();
				}
			}


			/// <summary>
			/// Row update method from IdxBase
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((FunctionRightRoleLinkRow)baseRow).RoleId = _roleId;
			}


			protected override Restriction InnerRestriction
			{
				get
				{
					// This restricts the select to the one RoleId value.
					return TableInfo.RoleId.Equal(S.Parameter(_roleId));
				}
			}
		}

		/// <summary>
		/// Index on FunctionRightId 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxFunctionRightId : FunctionRightRoleLinkRowsIdx
		{
			int _functionRightId;

			/// <summary>
			/// Inner Row Data Constructor
			/// </summary>
			public IdxFunctionRightId(
				int functionRightId)
			{
				this._functionRightId = functionRightId;
			}


			/// <summary>
			/// The FunctionRightId column. 
			/// </summary>
			public int FunctionRightId
			{
				get
				{
					return _functionRightId;
				}
				set
				{
					_functionRightId = value;
					OnIndexChanged();
				}
			}


			/// <summary>
			/// Row update method from IdxBase
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((FunctionRightRoleLinkRow)baseRow).FunctionRightId = _functionRightId;
			}


			protected override Restriction InnerRestriction
			{
				get
				{
					// This restricts the select to the one FunctionRightId value.
					return TableInfo.FunctionRightId.Equal(S.Parameter(_functionRightId));
				}
			}
		}

		/// <summary>
		/// Index on RoleId_FunctionRightId 
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRoleIdFunctionRightId : FunctionRightRoleLinkRowsIdx
		{
			int _roleId;
			int _functionRightId;

			/// <summary>
			/// Inner Row Data Constructor
			/// </summary>
			public IdxRoleIdFunctionRightId(
				int roleId,
				int functionRightId)
			{
				this._roleId = roleId;
				this._functionRightId = functionRightId;
			}


			/// <summary>
			/// The RoleId column. 
			/// </summary>
			public int RoleId
			{
				get
				{
					return _roleId;
				}
				set
				{
					_roleId = value;
					OnIndexChanged();
				}
			}


			/// <summary>
			/// The FunctionRightId column. 
			/// </summary>
			public int FunctionRightId
			{
				get
				{
					return _functionRightId;
				}
				set
				{
					_functionRightId = value;
					OnIndexChanged();
				}
			}


			/// <summary>
			/// Row update method from IdxBase
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				// Both key columns are set, so a row created under this index matches both parts
				// of its restriction.
				FunctionRightRoleLinkRow row = (FunctionRightRoleLinkRow)baseRow;
				row.RoleId = _roleId;
				row.FunctionRightId = _functionRightId;
			}


			protected override Restriction InnerRestriction
			{
				get
				{
					// Both columns must match, so this yields at most the links between one role
					// and one right.
					return TableInfo.RoleId.Equal(S.Parameter(_roleId)).And(TableInfo.FunctionRightId.Equal(S.Parameter(_functionRightId)));
				}
			}
		}

		/// <summary>
		/// Custom search handler. Use this to construct complicated queries not
		/// possible with the pre-generated Idx objects.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : FunctionRightRoleLinkRowsIdx
		{
			/// <summary>
			/// A null restriction means no WHERE condition has been set yet; RestrictionAnd and
			/// RestrictionOr treat null as empty.
			/// </summary>
			Restriction _restriction = null;
			OrderBy _orderBy = null;


			public CustomSearch()
			{
				// The OrderBy is created up front and has no setter, so callers add sort terms to
				// this one instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}


			/// <summary>
			/// This method shouldn't be called on Custom Searches.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}


			protected override Restriction InnerRestriction
			{
				get
				{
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


			/// <summary>
			/// Set the current restriction.
			/// </summary>
			public Restriction Restriction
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

			/// <summary>
			/// Get the current OrderBy.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}


			/// <summary>
			/// Add a restriction to the search on the form of "expression AND expression"
			/// </summary>
			/// <param name="rightHandSide">The right hand expression</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole condition, so it is not joined to
				// an empty term.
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
			/// Add a restriction to the search on the form of "expression OR expression"
			/// </summary>
			/// <param name="rightHandSide">The right hand expression</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Terms are joined left to right, so mixing And and Or calls nests by call
					// order, e.g. A, then And B, then Or C gives (A AND B) OR C as built by the
					// Restriction methods.
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
