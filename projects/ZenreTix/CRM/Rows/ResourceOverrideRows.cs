using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Threading;
using ZenreTix.CD.DSL;
using ZenreTix.Data;
using ZenreTix.Data.Persistence;
using ZenreTix.Factory;
using ZenreTix.Loader;
using ZenreTix.Util;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a set of rows of table 'ResourceOverride'
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ResourceOverrideRows : TableRowsBase
	{
		// Constructors

		/// <summary>
		/// Constructor for internal use only. Use the static CreateNew to create new instances.
		/// </summary>
		internal ResourceOverrideRows(ResourceOverrideRow.ResourceOverrideRowIdxBase idx)
			: base(idx)
		{

		}

		// Public methods

		/// <summary>
		/// Executes the 'actionMethodWithResourceOverrideRow' parameter on each element in this collection.
		/// If the collection is empty, no methods are run.
		/// If you need to break out of the execution loop while spinning through the collection, use the Find method instead.
		/// This way you can run a lambda expression that returns true if the right row is found.
		/// Then you can check the returned row for null, to see if it was found.
		/// To do something after the loop finishes, use this generic method on the returned collection from this:
		/// myRows.FindAll(someBooleanTestMethod).ForEach(anActionMethod);
		/// You might also want to check the Count property of the returned collection before oprating on it.
		/// </summary>
		public void ForEach(Action<ResourceOverrideRow> whatToDo)
		{
			foreach (ResourceOverrideRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Runs the 'testEachRowMethod' on each row in this collection, until the test method returns a value of true. That row is then returned.
		/// You can run multiple tests on each row with a lambda expression. The syntax would look like this, for the imaginary row MyRow:
		/// MyRows row2test = MyRows.Find(currentRow => currentRow.ID > 50 && currentRow.Name == 'Example');
		/// </summary>
		public ResourceOverrideRow Find(Predicate<ResourceOverrideRow> condition)
		{
			foreach (ResourceOverrideRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			// Null means no row passed the test, including when the set is empty.
			return null;
		}

		/// <summary>
		/// Runs the 'testMethod' for each element in this collection, adding each row whose test returns true, to the returned collection.
		/// You can run multiple tests on each row with a lambda expression. The syntax would look like this, for the imaginary row MyRow:
		/// MyRows rowsWithTestedCriteria = MyRows.FindAll(currentRow => currentRow.ID > 50 && currentRow.Name == 'Example');
		/// </summary>
		public ResourceOverrideRows FindAll(Predicate<ResourceOverrideRow> condition)
		{
			// The result is made through CreateNew so the factory decides the concrete type, and
			// rows are added through Add, which follows the same duplicate-key rule as any other
			// add.
			ResourceOverrideRows rows = CreateNew();
			foreach (ResourceOverrideRow row in this._innerList)
			{
				if (condition(row))
				{
					rows.Add(row);
				}
			}
			return rows;
		}

		/// <summary>
		/// Creates a new empty 'ResourceOverrideRows'. You should use this instead of the constructor.
		/// </summary>
		public static ResourceOverrideRows CreateNew() => (ResourceOverrideRows)ZenreTix.Factory.ClassFactory.Create(typeof(ResourceOverrideRows));


		/// <summary>
		/// Looks up 'ResourceOverride' from the database as an async call. Fetches all records that test true for the criteria laid out in the custom search.
		/// To further limit the search result after this is done, narrow the set down by connecting associated sets (combined, they return only rows that are in all sets). If you know all the UniqueIDs (primary keys) beforehand, you can simply run FromUniqueIDs directly.
		/// If you connect a Primary Key that doesn't exist in the database, nothing is returned.
		/// If you search on Sales PK 10 and Project PK 1, only returns rows that are on both Sale 10 AND Project 1, so be careful with your search definition.
		/// </summary>
		/// <param name="query">The search criteria we want the database to test against for returning the corresponding ResourceOverrideRows. You can specify both restrictions and order, such as descending and ascending ordering.</param>
		public static async Task<ResourceOverrideRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
			=> await query.ToResourceOverrideRowsAsync(cancellationToken);

		/// <summary>
		/// Looks up 'ResourceOverride' from the database as an async call. The Index is part of the Index, with the Where 'ResourceName' LIKE. Supports using wildcards inside the string, or by specifying the StringComparison type of contains, ends with and starts with.  You can also instantiate the Idx object yourself, and wrap that in a 'ResourceOverrideRows' call.
		/// </summary>
		/// <param name="resourceName">The name of the overridden resource.</param>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<ResourceOverrideRows> GetFromIdxResourceNameAsync(string resourceName, CancellationToken cancellationToken = default)
			=> await new IdxResourceName(resourceName).ToResourceOverrideRowsAsync(cancellationToken);

		/// <summary>
		/// Returns all rows from an already opened reader object, that was opened on this table
		/// </summary>
		public static async Task<ResourceOverrideRows> GetFromReaderAsync(SoDataReader reader, ResourceOverrideTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			ResourceOverrideRows result = ResourceOverrideRows.CreateNew();
			// Reading starts from the reader's current position and runs until it is exhausted;
			// the reader is left open for the caller.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(ResourceOverrideRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}
		
		// Public properties

		/// <summary>Finds row with index. Read-only.</summary>
		public new ResourceOverrideRow this[int index] { get { return (ResourceOverrideRow)_innerList[index]; } }

		// Public adders

		/// <summary>
		/// Add the specified ResourceOverrideRow.
		/// If a row with the same primary key exists, this one will NOT be added!
		/// If the row is a new row, the primary key will be set to a new key first.
		/// Returns the index the row was added at.
		/// </summary>
		public int Add(ResourceOverrideRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add the contents of the IEnumerable parameter to this ResourceOverrideRows set.
		/// If a row with the same primary key exists, this one will NOT be added!
		/// If any rows in the add set are new, they will be given new primary keys.
		/// The added range becomes a constituent part of this set.
		/// Returns this row set for convenience.
		/// </summary>
		public ResourceOverrideRows AddRange(IEnumerable<ResourceOverrideRow> rows)
		{
			foreach (ResourceOverrideRow row in rows)
			{
				// Each row goes through the same Add as a single insert, so rows whose key is
				// already present are skipped one by one rather than failing the whole range.
				base.Add(row);
			}

			return this;
		}

		/// <summary>
		/// Adds a new row to the set, and returns it. This uses the CreateChild() method, so the new T object is of type T instead ResourceOverrideRow.
		/// </summary>
		public ResourceOverrideRow AddNew()
		{
			// The child is created first, so it already carries the index values, and is then
			// added to this set.
			var row = (ResourceOverrideRow)CreateChild();
			Add(row);
			return row;
		}


		// Public removers

		/// <summary>
		/// Removes the specified row if it exists.
		/// </summary>
		public void Remove(ResourceOverrideRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a new row of c_ct base type, not of the inherited type that this table actually contains.
		/// While new rows usually use the Add() method to add existing T rows, the T row itself calls this to create c_ct base rows.
		/// This method is implemented by SRE_ToRowHandlers.TableRow in every table, to let the CreateChild() method in a child row return the correct object instance type.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			var child = (ResourceOverrideRow)ClassFactory.Create(typeof(ResourceOverrideRow));
			
			// Rows made by a set that was loaded from an index inherit that index's values, so a
			// child of an exact ResourceName search starts out with that name.
			if (this._idx != null)
			{
				// we remove the sentry so it can be added when idx is updating the sentries
				SentryCollection sentries = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(sentries);
			}

			return child;
		}

		/// <summary>
		/// Fetch a copy of the internal rows as an array.
		/// </summary>
		public new ResourceOverrideRow[] ToArray() => (ResourceOverrideRow[])_innerList.ToArray(typeof(ResourceOverrideRow));

		/// <summary>
		/// Returns the first five rows in the set as a string, to help with debugging / logging / visual analysis of data when debugging.
		/// </summary>
		public override string ToString()
		{
			var str = new StringBuilder();
			str.AppendFormat("{0} :", Count);
			// At most five rows are listed after the count, with a trailing ellipsis when more
			// exist, e.g. 8 rows print the count, five rows and "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				str.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5) 
			{
				str.AppendFormat("{0}...", Environment.NewLine);
			}
			return str.ToString();
		}

		
		// static ctors with Idx argument

		#region Idx classes

		/// <summary>
		/// Locally used base class that makes sense to have
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ResourceOverrideRowsIdx : ResourceOverrideRow.ResourceOverrideRowIdxBase
		{
			/// <summary>
			/// Locally used base class that makes sense to have
			/// </summary>
			protected ResourceOverrideRowsIdx() 
			{
			}
		}

		/// <summary>
		/// This is a part of an index to look for rows based on what the value of 'ResourceName' is.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxResourceName : ResourceOverrideRowsIdx
		{
			private string _resourceName;
			private StringSearchType _resourceNameSearchType;

			/// <summary>
			/// This is a part of an index to look for rows based on what the value of 'ResourceName' is.
			/// </summary>
			public IdxResourceName(string resourceName) { _resourceName = resourceName; }
			/// <summary>
			/// This is a part of an index to look for rows based on what the value of 'ResourceName' is.
			/// </summary>
			public IdxResourceName(string resourceName, StringSearchType resourceNameSearchType) { _resourceName = resourceName;  _resourceNameSearchType = resourceNameSearchType; }

			/// <summary>
			/// The resource name to look for; changing it signals that the index has changed
			/// </summary>
			public string ResourceName
			{
				get { return _resourceName; }
				set 
				{
					_resourceName = value;
					// Changing the name notifies the base index so anything tied to the old value
					// can react.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Updates the index with the properties of this index instance
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				// Only an exact-match index can stamp its value onto a new row; prefix, suffix or
				// contains searches leave ResourceName untouched because the pattern is not a real
				// name.
				ResourceOverrideRow row = (ResourceOverrideRow)baseRow;

				if (_resourceNameSearchType == StringSearchType.Exact)
				{
					row.ResourceName = _resourceName;
				}
			}

			/// <summary>
			/// Calculates the restriction to apply for the index search
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					ZenreTix.Data.SQL.Restriction restrict = null;
					switch (_resourceNameSearchType)
					{
						case StringSearchType.BeginsWith:
							// The wildcard is appended to the parameter value, so a search for
							// "ab" is sent as "ab%".
							restrict = TableInfo.ResourceName.Like(S.Parameter(_resourceName + "%"));
							break;
						case StringSearchType.EndsWith:
							restrict = TableInfo.ResourceName.Like(S.Parameter("%" + _resourceName));
							break;
						case StringSearchType.Contains:
							restrict = TableInfo.ResourceName.Like(S.Parameter("%" + _resourceName + "%"));
							break;
						// Equals still goes through LIKE, so wildcard characters inside the name
						// stay active rather than being matched literally.
						default: // StringSearchType.Exact:
							restrict = TableInfo.ResourceName.Like(S.Parameter(_resourceName));
							break;
					}
					return restrict;
				}
			}
		}

		/// <summary>
		/// Stores restrictions and/or orderby for doing a custom search.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ResourceOverrideRowsIdx
		{
			ZenreTix.Data.SQL.Restriction _restriction;
			ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary>
			/// Creates a new OrderBy object
			/// </summary>
			public CustomSearch() { _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy(); }

			/// <summary>
			/// Not used for custom searches
			/// </summary>
			public override void UpdateRow(TableRowBase row) { }
			/// <summary>
			/// The restriction that should be applied when doing a custom search
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
			/// <summary>
			/// The orderby that should be applied when doing a custom search
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }

			/// <summary>
			/// Specify a restriction constraining the returned rows
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
			/// <summary>
			/// Specify how rows are supposed to be sorted
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }

			/// <summary>
			/// Add condition to the restriction of this CustomSearch object witn an AND(  ) operator.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first condition becomes the whole restriction; each later one wraps what is
				// already there, so mixing And and Or calls groups strictly left to right in call
				// order.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Add condition to the restriction of this CustomSearch object witn an OR(  ) operator.
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		}

		#endregion
	}
}
