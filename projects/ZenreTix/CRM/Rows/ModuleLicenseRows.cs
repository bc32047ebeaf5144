#pragma warning disable 612 // Suppress warning for the Obsolete attribute
#pragma warning disable 618 // Suppress warning for referring to Obsolete classes
#pragma warning disable 108 // Suppress warning for hiding inherited interface member
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Factory;
	using System.Text;
	using ZenreTix.CRM.Security;

	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.Repositories;
#pragma warning restore 612 // Unsuppress warning for the Obsolete attribute
#pragma warning restore 618 // Unsuppress warning for referring to Obsolete classes
#pragma warning restore 108 // Unsuppress warning for hiding inherited interface member
	
	
	/// <summary>
	/// Provides a list of <see cref="ModuleLicenseRow"/>.
	/// The list can be accessed as a regular collection or retrieved using restrictions against the underlying database.
	/// </summary>
	[ExcludeFromCodeCoverage]
public class ModuleLicenseRows : TableRowsBase
	{
		/// <summary>
		/// The usage of this constructor is reserved for the top-level base classes.
		/// In derived classes where the index type needs to be overwritten the <see cref="ClassFactory.Create">ClassFactory</see> must be used.
		/// </summary>
		/// <param name="idx">the index object</param>
		internal ModuleLicenseRows(ModuleLicenseRow.ModuleLicenseRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Performs the specified action on each element of the <see cref="ModuleLicenseRows">ModuleLicenseRows</see>.
		/// The elements of <see cref="ModuleLicenseRows">ModuleLicenseRows</see> must be of type <see cref="ModuleLicenseRow">ModuleLicenseRow</see>.
		/// </summary>
		/// <param name="whatToDo">the action to perform on each <see cref="ModuleLicenseRow">ModuleLicenseRow</see>.</param>
		public void ForEach(Action<ModuleLicenseRow> whatToDo)
		{
			foreach (ModuleLicenseRow currentItem in _innerList)
				whatToDo(currentItem);
		}

		/// <summary>
		/// Searches for the first row of the current <see cref="ModuleLicenseRows">ModuleLicenseRows</see> that matches a specified predicate
		/// The elements of <see cref="ModuleLicenseRows">ModuleLicenseRows</see> must be of type <see cref="ModuleLicenseRow">ModuleLicenseRow</see>.
		/// </summary>
		/// <param name="condition">a predicate against which to match the rows.</param>
		/// <returns>The first row that matches the predicate or <see langword="null"/> if the row is not found.</returns>
		public ModuleLicenseRow Find(Predicate<ModuleLicenseRow> condition)
		{
			foreach (ModuleLicenseRow currentItem in _innerList)
				if (condition(currentItem))
					return currentItem;
			return null;
		}

		/// <summary>
		/// Retrieves all the rows that match a specified predicate
		/// The elements of <see cref="ModuleLicenseRows">ModuleLicenseRows</see> must be of type <see cref="ModuleLicenseRow">ModuleLicenseRow</see>.
		/// </summary>
		/// <param name="condition">a predicate against which to match the rows.</param>
		/// <returns>A new <see cref="ModuleLicenseRows"/> with all the rows that match the condition.</returns>
		public ModuleLicenseRows FindAll(Predicate<ModuleLicenseRow> condition)
		{
			// The new list is made through the factory, so it can be a derived type. The matching
			// rows are added to it as the same row objects, not copies.
			ModuleLicenseRows result = CreateNew();

			foreach (ModuleLicenseRow currentItem in _innerList)
				if (condition(currentItem))
					result.Add(currentItem);

			return result;
		}

		/// <summary>
		/// Instructs the <see cref="ClassFactory">ClassFactory</see> to create a new instance of <see cref="ModuleLicenseRows">ModuleLicenseRows</see>
		/// </summary>
		/// <returns>Returns the new instance</returns>
		public static ModuleLicenseRows CreateNew()
		{
			// The cast assumes the factory returns ModuleLicenseRows or a type derived from it.
			return (ModuleLicenseRows)ClassFactory.Create(typeof(ModuleLicenseRows));
		}

		/// <summary>creates a <see cref="ModuleLicenseRows">ModuleLicenseRows</see> based on a custom query.</summary>
		/// <param name="query">the <see cref="CustomSearch">CustomSearch</see> describing the query</param>
		public static async System.Threading.Tasks.Task<ModuleLicenseRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToModuleLicenseRowsAsync(cancellationToken);
		}

		/// <summary>
		/// creates a <see cref="ModuleLicenseRows">ModuleLicenseRows</see> based on all the ModuleName value.
		/// </summary>
		/// <param name="moduleName">unique name of the module (primary product code)</param>
		public static async System.Threading.Tasks.Task<ModuleLicenseRows> GetFromIdxModuleNameAsync(System.String moduleName, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxModuleName(moduleName).ToModuleLicenseRowsAsync(cancellationToken);
		}

		/// <summary>
		/// creates a <see cref="ModuleLicenseRows">ModuleLicenseRows</see> based on all the ModuleName, ModuleVersion value.
		/// </summary>
		/// <param name="moduleName">unique name of the module (primary product code)</param>
		/// <param name="moduleVersion">the version of the module</param>
		public static async System.Threading.Tasks.Task<ModuleLicenseRows> GetFromIdxModuleNameModuleVersionAsync(System.String moduleName, System.String moduleVersion, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxModuleNameModuleVersion(moduleName, moduleVersion).ToModuleLicenseRowsAsync(cancellationToken);
		}

		/// <summary>Loads the reader records into the row</summary>
		/// <param name="reader">The reader which contains the data values</param>
		/// <param name="tableInfo">the table info object</param>
		public static async System.Threading.Tasks.Task<ModuleLicenseRows> GetFromReaderAsync(SoDataReader reader, ZenreTix.CRM.Data.ModuleLicenseTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			ModuleLicenseRows result = CreateNew();
			// All remaining records from the reader are read until it is exhausted, in reader
			// order. An empty reader gives an empty list, not null.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(ModuleLicenseRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		/// <summary>
		/// Provides indexed access to the child rows
		/// </summary>
		public new ModuleLicenseRow this[int index] 
		{
			get { return (ModuleLicenseRow)_innerList[index]; }
		}


		/// <summary>
		/// Adds a ModuleLicenseRow row to the end of the list
		/// </summary>
		/// <param name="row">the row to add</param>
		/// <returns>the zero-based index of the added object</returns>
		public int Add(ModuleLicenseRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds a range of ModuleLicenseRow objects to the list
		/// </summary>
		/// <param name="rows">the row to add</param>
		public ModuleLicenseRows AddRange(IEnumerable<ModuleLicenseRow> rows)
		{
	    // Rows go through the base Add one at a time. This instance is returned so calls can be
	    // chained.
	    foreach(var row in rows) {
				base.Add(row);
			}
			return this;
		}
		
		/// <summary>
		/// Creates a new ModuleLicenseRow and add it the end of the list
		/// </summary>
		/// <returns>the new instance</returns>
		public ModuleLicenseRow AddNew()
		{
			ModuleLicenseRow newRow = (ModuleLicenseRow)CreateChild();
			base.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Removes an item from the list
		/// </summary>
		/// <param name="row">the row to be removed</param>
		public void Remove(ModuleLicenseRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Create a new ModuleLicenseRow and copies indexed column values into the row.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			ModuleLicenseRow child = (ModuleLicenseRow)ClassFactory.Create(typeof(ModuleLicenseRow));
			// A row made through an index starts with the values that index searched on by
			// equality. Sentries are removed while the index values are copied in and then added
			// back, so the copying runs without them.
			if (_idx != null)
			{
				SentryCollection s = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(s);
			}
			return child;
		}

		/// <summary>
		/// Returns an array all the children.
		/// </summary>
		/// <returns>the array of rows</returns>
		public new ModuleLicenseRow[] ToArray()
		{
			return (ModuleLicenseRow[])_innerList.ToArray(typeof(ModuleLicenseRow));
		}

		/// <summary>
		/// Provides a string representation of the rows.
		/// </summary>
		/// <returns>A string representation of the instance.</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// At most five rows are listed after the count, and a trailing "..." shows that more
			// exist. Twelve rows print "12 :", five lines and "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", System.Environment.NewLine);
			return sb.ToString();
		}

		/// <summary>Devine an index used for getting <see cref="ModuleLicenseRow">ModuleLicenseRow</see>/> objects.</summary>
		[ExcludeFromCodeCoverage]
public abstract class ModuleLicenseRowsIdx : ModuleLicenseRow.ModuleLicenseRowIdxBase
		{
			/// <summary>
			/// Initializes a new instance of the ModuleLicenseRowsIdx class
			/// </summary>
			protected ModuleLicenseRowsIdx()
				: base()
			{
			}
		}

		/// <summary>Search type used with the <see cref="ModuleLicenseRows.IdxModuleName">IdxModuleName</see> index.</summary>
		[ExcludeFromCodeCoverage]
public sealed class IdxModuleName : ModuleLicenseRows.ModuleLicenseRowsIdx
		{
			private System.String _moduleName;
			private StringSearchType _moduleNameSearchType;

			/// <summary>
			/// Initializes a new instance of the <see cref="IdxModuleName">IdxModuleName</see> class
			/// </summary>
			public IdxModuleName(
			System.String moduleName)
				: base()
			{
				_moduleName = moduleName;
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="IdxModuleName">IdxModuleName</see> class
			/// </summary>
			public IdxModuleName(
			System.String moduleName, StringSearchType moduleNameSearchType)
				: base()
			{
				_moduleName = moduleName;;
				_moduleNameSearchType = moduleNameSearchType;
			}
			
			/// <summary>
			/// unique name of the module (primary product code)
			/// </summary>
			public System.String ModuleName 
			{
				get { return _moduleName; }
				set
				{
					_moduleName = value;
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// Copies index values to the row
			/// </summary>
			/// <param name="baseRow">the row to be assigned</param>
			public override void UpdateRow(TableRowBase baseRow) 
			{
				ModuleLicenseRow row = (ModuleLicenseRow)baseRow;
				// The name is copied into a new row only for an Equal search. A pattern such as a
				// prefix is not a real value for the row.
				if (_moduleNameSearchType == StringSearchType.Exact) row.ModuleName = _moduleName;
			}

			/// <summary>
			/// Gets the restriction against the database
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction result = null;
					// The search type chooses where the % wildcard goes. BeginsWith "abc" becomes
					// "abc%", EndsWith becomes "%abc" and Contains becomes "%abc%". Any other
					// type, including the default value of an unset field, passes the value as is,
					// so wildcard characters inside it still act as patterns.
					switch(_moduleNameSearchType)
					{
					case StringSearchType.BeginsWith:
						result = TableInfo.ModuleName.Like(S.Parameter(_moduleName + "%"));
						break;
					case StringSearchType.EndsWith:
						result = TableInfo.ModuleName.Like(S.Parameter("%" + _moduleName));
						break;
					case StringSearchType.Contains:
						result = TableInfo.ModuleName.Like(S.Parameter("%" + _moduleName + "%"));
						break;
					default:
						result = TableInfo.ModuleName.Like(S.Parameter(_moduleName));
						break;
					}
					return result;
				}
			}
		}

		/// <summary>Search type used with the <see cref="ModuleLicenseRows.IdxModuleNameModuleVersion">IdxModuleNameModuleVersion</see> index.</summary>
		[ExcludeFromCodeCoverage]
public sealed class IdxModuleNameModuleVersion : ModuleLicenseRows.ModuleLicenseRowsIdx
		{
			private System.String _moduleName;
			private StringSearchType _moduleNameSearchType;
			private System.String _moduleVersion;
			private StringSearchType _moduleVersionSearchType;

			/// <summary>
			/// Initializes a new instance of the <see cref="IdxModuleNameModuleVersion">IdxModuleNameModuleVersion</see> class
			/// </summary>
			public IdxModuleNameModuleVersion(
			System.String moduleName, System.String moduleVersion)
				: base()
			{
				_moduleName = moduleName;
				_moduleVersion = moduleVersion;
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="IdxModuleNameModuleVersion">IdxModuleNameModuleVersion</see> class
			/// </summary>
			public IdxModuleNameModuleVersion(
			System.String moduleName, StringSearchType moduleNameSearchType, System.String moduleVersion, StringSearchType moduleVersionSearchType)
				: base()
			{
				_moduleName = moduleName;;
				_moduleNameSearchType = moduleNameSearchType;
				_moduleVersion = moduleVersion;;
				_moduleVersionSearchType = moduleVersionSearchType;
			}
			
			/// <summary>
			/// unique name of the module (primary product code)
			/// </summary>
			public System.String ModuleName 
			{
				get { return _moduleName; }
				set
				{
					_moduleName = value;
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// the version of the module
			/// </summary>
			public System.String ModuleVersion 
			{
				get { return _moduleVersion; }
				set
				{
					_moduleVersion = value;
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// Copies index values to the row
			/// </summary>
			/// <param name="baseRow">the row to be assigned</param>
			public override void UpdateRow(TableRowBase baseRow) 
			{
				ModuleLicenseRow row = (ModuleLicenseRow)baseRow;
				// Each column is copied independently, only when its own search type is Equal.
				if (_moduleNameSearchType == StringSearchType.Exact) row.ModuleName = _moduleName;
				if (_moduleVersionSearchType == StringSearchType.Exact) row.ModuleVersion = _moduleVersion;
			}

			/// <summary>
			/// Gets the restriction against the database
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction result = null;
					switch(_moduleNameSearchType)
					{
					case StringSearchType.BeginsWith:
						result = TableInfo.ModuleName.Like(S.Parameter(_moduleName + "%"));
						break;
					case StringSearchType.EndsWith:
						result = TableInfo.ModuleName.Like(S.Parameter("%" + _moduleName));
						break;
					case StringSearchType.Contains:
						result = TableInfo.ModuleName.Like(S.Parameter("%" + _moduleName + "%"));
						break;
					default:
						result = TableInfo.ModuleName.Like(S.Parameter(_moduleName));
						break;
					}
					// The version condition is always ANDed onto the name condition. A row must
					// match both, and no branch leaves the version out.
					switch(_moduleVersionSearchType)
					{
					case StringSearchType.BeginsWith:
						result = result.And(TableInfo.ModuleVersion.Like(S.Parameter(_moduleVersion + "%")));
						break;
					case StringSearchType.EndsWith:
						result = result.And(TableInfo.ModuleVersion.Like(S.Parameter("%" + _moduleVersion)));
						break;
					case StringSearchType.Contains:
						result = result.And(TableInfo.ModuleVersion.Like(S.Parameter("%" + _moduleVersion + "%")));
						break;
					default:
						result = result.And(TableInfo.ModuleVersion.Like(S.Parameter(_moduleVersion)));
						break;
					}
					return result;
				}
			}
		}

		/// <summary>Provides information for a custom search. Properties can be set to create a dataselect against the database</summary>
		[ExcludeFromCodeCoverage]
public sealed class CustomSearch : ModuleLicenseRows.ModuleLicenseRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Initializes a new instance of the <see cref="CustomSearch">CustomSearch</see> class
			/// </summary>
			public CustomSearch()
			{	
				// The sort object is created once and exposed only through a getter. Callers add
				// sort terms to this instance rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Copies index values to the row
			/// </summary>
			/// <param name="row">the row to be assigned</param>
			public override void UpdateRow(TableRowBase row) 
			{
			}

			/// <summary>
			/// Gets the restrictions against the database
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <summary>
			/// Gets the sorting of the query
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets the restrictions against the database
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the sorting of the query
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// AND the existing restriction with an additional restriction.
			/// </summary>
			/// <param name="rightHandSide">the expression to be ANDed</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole condition. Later calls combine
				// with everything built so far, so the order of And and Or calls decides how they
				// group: And(a), Or(b), And(c) gives (a OR b) AND c.
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// OR the existing restriction with an additional restriction.
			/// </summary>
			/// <param name="rightHandSide">the expression to be ORed</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// As with RestrictionAnd, a null restriction is replaced rather than combined, so
				// a search with no condition starts from the given expression.
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
