#region [ imports ]
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
#endregion


// This file is machine generated, please do not edit (except in the user section)
#pragma warning disable 1591
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Handles a collection of DictionaryRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class DictionaryRows: TableRowsBase
	{
		internal DictionaryRows (DictionaryRow.DictionaryRowIdxBase idx) :
		 base(idx)
		{
		} 

#region [ user defined methods ]
		public void ForEach(Action<DictionaryRow> whatToDo)
		{
			foreach (DictionaryRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		public DictionaryRow Find(Predicate<DictionaryRow> condition)
		{
			foreach (DictionaryRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			return null;
		}

		public DictionaryRows FindAll(Predicate<DictionaryRow> condition)
		{
			DictionaryRows rows = CreateNew();
 			foreach (DictionaryRow row in _innerList)
			{
				if (condition(row))
				{
					rows.Add(row);
				}
			}
 			return rows;
		}

		public static DictionaryRows CreateNew()
		{
			return (DictionaryRows)
				Factory.ClassFactory.Create(typeof(DictionaryRows));
		}
#pragma warning disable CA1849
		#region [ Static methods for geting records from database ]
		/// <summary>
		/// Gets DictionaryRows from a CustomSearch query.
		/// </summary>
		/// <param name="query">The query to be used when selecting the records.</param>
		/// <returns>The records found on the database.</returns>
		public static async System.Threading.Tasks.Task<DictionaryRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToDictionaryRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets DictionaryRows from a Index on BaseId.
		/// </summary>
		/// <param name="baseId">Value to match.</param>
		/// <returns>The records found on the database.</returns>
		public static async System.Threading.Tasks.Task<DictionaryRows> GetFromIdxBaseIdAsync(int baseId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxBaseId(baseId).ToDictionaryRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets DictionaryRows from a Index on UserId.
		/// </summary>
		/// <param name="userId">Value to match.</param>
		/// <returns>The records found on the database.</returns>
		public static async System.Threading.Tasks.Task<DictionaryRows> GetFromIdxUserIdAsync(int userId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxUserId(userId).ToDictionaryRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets DictionaryRows from a Index on Include.
		/// </summary>
		/// <param name="include">Value to match.</param>
		/// <returns>The records found on the database.</returns>
		public static async System.Threading.Tasks.Task<DictionaryRows> GetFromIdxIncludeAsync(int include, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxInclude(include).ToDictionaryRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets DictionaryRows from a Index on Word.
		/// </summary>
		/// <param name="word">Value to match.</param>
		/// <returns>The records found on the database.</returns>
		public static async System.Threading.Tasks.Task<DictionaryRows> GetFromIdxWordAsync(string word, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxWord(word).ToDictionaryRowsAsync(cancellationToken);
		}
#pragma warning restore CA1849
		/// <summary>
		/// Gets a row from a data reader.
		/// Use this method to create rows from a custom select.
		/// </summary>
		/// <param name="reader">The data reader.</param>
		/// <param name="tableInfo">The table info.</param>
		/// <returns>And DictionaryRow.</returns>
		public static async System.Threading.Tasks.Task<DictionaryRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, DictionaryTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			DictionaryRows result = CreateNew();

			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(DictionaryRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}
		#endregion

#endregion
	 
		/// <summary>
		/// Row accessor.
		/// </summary>
		public new DictionaryRow this[int index]
		{
			get { return (DictionaryRow)_innerList[index]; }
		}

		/// <summary>
		/// Add an exisiting row.
		/// </summary>
		/// <param name="row">The row to add.</param>
		public int Add(DictionaryRow row)
		{
            return base.Add(row);
		}

		/// <summary>
		/// Add a range of rows.
		/// </summary>
		/// <param name="rows">The rows to be added.</param>
		public DictionaryRows AddRange(System.Collections.Generic.IEnumerable<DictionaryRow> rows)
		{
			foreach (DictionaryRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Create and add a new row into this collection.
		/// </summary>
		/// <returns>A new row.</returns>
		public DictionaryRow AddNew()
		{
            DictionaryRow row = (DictionaryRow)CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Remove a row from this collection.
		/// </summary>
		/// <param name="row">The row to remove.</param>
		public void Remove(DictionaryRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Creates a collection related DictionaryRow.
		/// </summary>
		/// <returns>A DictionaryRow.</returns>
		protected override TableRowBase CreateChild()
		{
            DictionaryRow row = (DictionaryRow)ZenreTix.Factory.ClassFactory.Create(typeof(DictionaryRow));
			if (_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// Copies all elements of the collection to an array.
		/// </summary>
		/// <returns>The copied array.</returns>
		public new DictionaryRow[] ToArray()
		{
			return (DictionaryRow[])_innerList.ToArray(
				typeof(DictionaryRow));
		}

		 /// <inheritdoc />
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat("{0} :", Count);
			int maxRows = Math.Min(5, Count);
			for (int i = 0; i < maxRows; i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

		/// <summary>
		/// Index base.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class DictionaryRowsIdx : DictionaryRow.DictionaryRowIdxBase
		{
			/// <summary>
			/// Constructor with access protection.
			/// </summary>
			protected DictionaryRowsIdx()
				: base()
			{
			}
		}

		/// <summary>
		/// Index on BaseId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxBaseId: DictionaryRowsIdx
		{
			private int _baseId = Int32.MinValue;
#region [ user defined constructors ]
#endregion
			/// <summary>
			/// Constructor setting all mandatory fields.
			/// </summary>
			public IdxBaseId(int baseId)
				: base()
			{
				_baseId = baseId;

				#region [ initial code after instance construction ]
				#endregion
			}
#region [ user defined properties ]
#endregion
			#region BaseId
			/// <summary>
			/// The value to be matched.
			/// </summary>
			public int BaseId
			{
				get { return _baseId; }
				set
				{
					_baseId = value;
					OnIndexChanged();
				}
			}
			#endregion
			#region [ common methods ]
			/// <summary>
			/// Update the row.
			/// </summary>
			/// <param name="row">The row to update</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				DictionaryRow row = (DictionaryRow)baseRow;
				row.BaseId = (int)_baseId;
			}
			#endregion
			#region [ Inner Restriction ]
			/// <summary>
			/// Restrict the records on BaseId
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return this.TableInfo.BaseId.Equal(ZenreTix.Data.S.Parameter(_baseId));
				}
			}
			#endregion
		}

		/// <summary>
		/// Index on UserId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxUserId: DictionaryRowsIdx
		{
			private int _userId = Int32.MinValue;
#region [ user defined constructors ]
#endregion
			/// <summary>
			/// Constructor setting all mandatory fields.
			/// </summary>
			public IdxUserId(int userId)
				: base()
			{
				_userId = userId;

				#region [ initial code after instance construction ]
				#endregion
			}
#region [ user defined properties ]
#endregion
			#region UserId
			/// <summary>
			/// The value to be matched.
			/// </summary>
			public int UserId
			{
				get { return _userId; }
				set
				{
					_userId = value;
					OnIndexChanged();
				}
			}
			#endregion
			#region [ common methods ]
			/// <summary>
			/// Update the row.
			/// </summary>
			/// <param name="row">The row to update</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				DictionaryRow row = (DictionaryRow)baseRow;
				row.UserId = (int)_userId;
			}
			#endregion
			#region [ Inner Restriction ]
			/// <summary>
			/// Restrict the records on UserId
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return this.TableInfo.UserId.Equal(ZenreTix.Data.S.Parameter(_userId));
				}
			}
			#endregion
		}

		/// <summary>
		/// Index on Include.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxInclude: DictionaryRowsIdx
		{
			private int _include = Int32.MinValue;
#region [ user defined constructors ]
#endregion
			/// <summary>
			/// Constructor setting all mandatory fields.
			/// </summary>
			public IdxInclude(int include)
				: base()
			{
				_include = include;

				#region [ initial code after instance construction ]
				#endregion
			}
#region [ user defined properties ]
#endregion
			#region Include
			/// <summary>
			/// The value to be matched.
			/// </summary>
			public int Include
			{
				get { return _include; }
				set
				{
					_include = value;
					OnIndexChanged();
				}
			}
			#endregion
			#region [ common methods ]
			/// <summary>
			/// Update the row.
			/// </summary>
			/// <param name="row">The row to update</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				DictionaryRow row = (DictionaryRow)baseRow;
				row.Include = (int)_include;
			}
			#endregion
			#region [ Inner Restriction ]
			/// <summary>
			/// Restrict the records on Include
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return this.TableInfo.Include.Equal(ZenreTix.Data.S.Parameter(_include));
				}
			}
			#endregion
		}

		/// <summary>
		/// Index on Word.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxWord: DictionaryRowsIdx
		{
			private string _word = null;
			private ZenreTix.Data.StringSearchType _wordSearchType = ZenreTix.Data.StringSearchType.Exact;
#region [ user defined constructors ]
#endregion
			/// <summary>
			/// Constructor setting all mandatory fields.
			/// </summary>
			public IdxWord(string word)
				: base()
			{
				_word = word;

				#region [ initial code after instance construction ]
				#endregion
			}
			/// <summary>
			/// Constructor with SearchType enabled.
			/// </summary>
			public IdxWord(string word, ZenreTix.Data.StringSearchType wordSearchType)
				: base()
			{
				_word = word;
				_wordSearchType = wordSearchType;
				#region [ initial code after instance construction ]
				#endregion
			}
#region [ user defined properties ]
#endregion
			/// <summary>
			/// The field to search against.
			/// </summary>
			public string Word
			{
				get { return _word; }
				set
				{
					_word = value;
					OnIndexChanged();
				}
			}
			#region [ common methods ]
			/// <summary>
			/// Update the row.
			/// </summary>
			/// <param name="row">The row to update</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				DictionaryRow row = (DictionaryRow)baseRow;
				if (_wordSearchType == ZenreTix.Data.StringSearchType.Exact)
				{
					row.Word = _word;
				}
			}
			#endregion
			#region [ Inner Restriction ]
			/// <summary>
			/// Restrict the records on Word
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					ZenreTix.Data.SQL.Restriction _searchRestriction = null;
					switch (_wordSearchType)
					{
						case ZenreTix.Data.StringSearchType.BeginsWith:
							_searchRestriction = this.TableInfo.Word.Like(ZenreTix.Data.S.Parameter(_word + "%"));
							break;
						case ZenreTix.Data.StringSearchType.EndsWith:
							_searchRestriction = this.TableInfo.Word.Like(ZenreTix.Data.S.Parameter("%" + _word));
							break;
						case ZenreTix.Data.StringSearchType.Contains:
							_searchRestriction = this.TableInfo.Word.Like(ZenreTix.Data.S.Parameter("%" + _word + "%"));
							break;
						default:
							_searchRestriction = this.TableInfo.Word.Like(ZenreTix.Data.S.Parameter(_word));
							break;
					}
					return _searchRestriction;
				}
			}
			#endregion
		}

		/// <summary>
		/// Perform a custom search. This class will give you full control over
		/// the search condition and the way the result records are sorted.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed partial class CustomSearch: DictionaryRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction = null;	// Holds the search condition.
			private ZenreTix.Data.SQL.OrderBy _orderBy = null;								// Holds the order by

#region [ user defined constructors ]
#endregion
#region [ user defined properties ]
#endregion
			/// <summary>
			/// Constructor, nothing to do.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Not used. Implemented becuase a subclass of DictionaryRows.DictionaryRowsIdx.
			/// </summary>
			/// <param name="row">Not used, nothing is set.</param>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// The inner restriction is the complete search condition.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return _restriction; }
			}


			/// <summary>
			/// Use the orderBy property to set search order.
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Set the search condition. This property will override any setting done with the
			/// methods RestrictionAnd and RestrictionOr.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Use this property to add ascending or descending orders by fields.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Adds the given restriction by AND to the current search condition.
			/// </summary>
			/// <param name="rightHandSide">The restriction to be added.</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds the given restriction by OR to the current search condition.
			/// </summary>
			/// <param name="rightHandSide">The restriction to be added.</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
#pragma warning restore 1591
