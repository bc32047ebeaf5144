/*
 * Holds a typed list of DataRightRow objects on top of TableRowsBase's inner list and adds search
 * helpers over it. The static GetFrom methods build an index object from role, table and field ids
 * and let it load the matching rows. GetFromReaderAsync instead builds rows from a reader the
 * caller already has open. When the collection has an index, each row made by AddNew gets that
 * index's key values, so new rows fit the query that filled the collection. CustomSearch is an
 * index whose restriction and ordering the caller builds up.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Metadatas;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;


namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class DataRightRows : TableRowsBase
	{
		internal DataRightRows(DataRightRow.DataRightRowIdxBase idx)
			: base(idx)
		{}

		public void ForEach(Action<DataRightRow> whatToDo)
		{
			// Each item is cast to DataRightRow. The action runs in list order.
			foreach (DataRightRow row in this._innerList)
				whatToDo(row);
		}

		public DataRightRow Find(Predicate<DataRightRow> condition)
		{
			// Returns the first match in list order, or null when nothing matches, including when
			// the collection is empty.
			foreach (DataRightRow row in this._innerList)
				if (condition(row))
					return row;

			return null;
		}

		public DataRightRows FindAll(Predicate<DataRightRow> condition)
		{
			// Matching rows keep their original order. When nothing matches, the result is an
			// empty collection rather than null.
			DataRightRows result = DataRightRows.CreateNew();

			foreach (DataRightRow row in this._innerList)
				if (condition(row))
					result.Add(row);

			return result;
		}


		public static DataRightRows CreateNew()
		{
			// The instance comes from ClassFactory rather than the internal constructor, and is
			// cast back to DataRightRows.
			return (DataRightRows)ClassFactory.Create(typeof(DataRightRows));
		}


		public static async Task<DataRightRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// Loading is left to the search object, which supplies both restriction and ordering.
			return await query.ToDataRightRowsAsync(cancellationToken);
		}

		/// <summary>
		/// The attribute has the Zomp generator emit a synchronous counterpart of this method.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<DataRightRows> GetFromIdxRoleIdAsync(int roleId, CancellationToken cancellationToken = default)
		{
			return await new IdxRoleId(roleId).ToDataRightRowsAsync(cancellationToken);
		}

		public static async Task<DataRightRows> GetFromIdxRoleIdTableIdAsync(int roleId, short tableId, CancellationToken cancellationToken = default)
		{
			return await new IdxRoleIdTableId(roleId, tableId).ToDataRightRowsAsync(cancellationToken);
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<DataRightRows> GetFromIdxRoleIdTableIdFieldIdAsync(int roleId, short tableId, int fieldId, CancellationToken cancellationToken = default)
		{
			return await new IdxRoleIdTableIdFieldId(roleId, tableId, fieldId).ToDataRightRowsAsync(cancellationToken);
		}

		public static async Task<DataRightRows> GetFromReaderAsync(SoDataReader reader, DataRightTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			// Reads until ReadAsync reports no more rows, turning each one into a row with the
			// given table info. The reader is not closed here.
			DataRightRows result = DataRightRows.CreateNew();

			while (await reader.ReadAsync(cancellationToken))
				result.Add(DataRightRow.GetFromReader(reader, tableInfo));

			return result;
		}


		public DataRightRow this[int index]
		{
			get { return (DataRightRow)this._innerList[index]; }
		}

		public int Add(DataRightRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this so calls can be chained. Each row goes through base.Add, just as Add does.
		/// </summary>
		public DataRightRows AddRange(IEnumerable<DataRightRow> rows)
		{
			foreach (DataRightRow row in rows)
				base.Add(row);
			return this;
		}

		public DataRightRow AddNew()
		{
			// CreateChild writes the index key values into the row before it joins the list.
			DataRightRow row = (DataRightRow)this.CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(DataRightRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			DataRightRow result = (DataRightRow)ClassFactory.Create(typeof(DataRightRow));

			// Without an index, the new row is returned with no key values set.
			if (this._idx != null)
			{
				// The sentries are taken off while the index writes its key fields and put back
				// afterwards, so those writes happen with no sentries attached.
				SentryCollection sentries = this.RemoveSentriesFrom(result);
				this._idx.UpdateRow(result);
				result.Sentries.Add(sentries);
			}

			return result;
		}

		public DataRightRow[] ToArray()
		{
			return (DataRightRow[])this._innerList.ToArray(typeof(DataRightRow));
		}

		public override string ToString()
		{
			System.Text.StringBuilder rowsAsString = new System.Text.StringBuilder();
			// With 7 rows, the text is "7 :", then the first five rows on separate lines, then a
			// final line "...".
			rowsAsString.AppendFormat("{0} :", this.Count);

			for (int i = 0; i < Math.Min(5, this.Count); i++)
				rowsAsString.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if (this.Count > 5)
				rowsAsString.AppendFormat("{0}...", Environment.NewLine);

			return rowsAsString.ToString();
		}


		/// <summary>
		/// Shared base for the index classes below, each of which gives a restriction and fills key
		/// fields on new rows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class DataRightRowsIdx : DataRightRow.DataRightRowIdxBase
		{
			protected DataRightRowsIdx()
				: base()
			{}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxRoleId : DataRightRowsIdx
		{
			private Int32 _roleId;

			public IdxRoleId(Int32 roleId)
				: base()
			{
				this._roleId = roleId;
			}

			public Int32 RoleId
			{
				get { return this._roleId; }
				// OnIndexChanged tells the base that the index key changed after construction.
				set { this._roleId = value; this.OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				DataRightRow row = (DataRightRow)baseRow;
				// Copies the role key into a row made by CreateChild, so the row matches this
				// index's restriction.
				row.RoleId = this._roleId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// The role id is passed as a parameter, not as literal SQL text.
					return TableInfo.RoleId.Equal(S.Parameter(this._roleId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxRoleIdTableId : DataRightRowsIdx
		{
			private Int32 _roleId;
			private Int16 _tableId;

			public IdxRoleIdTableId(Int32 roleId, Int16 tableId)
				: base()
			{
				this._roleId = roleId;
				this._tableId = tableId;
			}

			public Int32 RoleId
			{
				get { return this._roleId; }
				set { this._roleId = value; this.OnIndexChanged(); }
			}

			public Int16 TableId
			{
				get { return this._tableId; }
				set { this._tableId = value; this.OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				DataRightRow row = (DataRightRow)baseRow;
				row.RoleId = this._roleId;
				row.TableId = this._tableId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Both conditions must hold: role and table must match.
					return TableInfo.RoleId.Equal(S.Parameter(this._roleId))
						.And(TableInfo.TableId.Equal(S.Parameter(this._tableId, true)));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxRoleIdTableIdFieldId : DataRightRowsIdx
		{
			private Int32 _roleId;
			private Int16 _tableId;
			private Int32 _fieldId;

			public IdxRoleIdTableIdFieldId(Int32 roleId, Int16 tableId, Int32 fieldId)
				: base()
			{
				this._roleId = roleId;
				this._tableId = tableId;
				this._fieldId = fieldId;
			}

			public Int32 RoleId
			{
				get { return this._roleId; }
				set { this._roleId = value; this.OnIndexChanged(); }
			}

			public Int16 TableId
			{
				get { return this._tableId; }
				set { this._tableId = value; this.OnIndexChanged(); }
			}

			public Int32 FieldId
			{
				get { return this._fieldId; }
				set { this._fieldId = value; this.OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				// Sets all three key fields, in the same combination the restriction filters on.
				DataRightRow row = (DataRightRow)baseRow;
				row.RoleId = this._roleId;
				row.TableId = this._tableId;
				row.FieldId = this._fieldId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// All three equality conditions are joined with And.
					return TableInfo.RoleId.Equal(S.Parameter(this._roleId))
						.And(TableInfo.TableId.Equal(S.Parameter(this._tableId, true)))
						.And(TableInfo.FieldId.Equal(S.Parameter(this._fieldId)));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : DataRightRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The ordering object exists from construction, so callers can add to OrderBy
				// without creating one.
				this._orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{
				//No fields mapped that can be changed in the row
			}

			protected override Restriction InnerRestriction
			{
				// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
				// called.
				get { return this._restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return this._orderBy; }
			}

			public Restriction Restriction
			{
				get { return this._restriction; }
				set { this._restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores the argument. Later calls use the existing
				// restriction as the left operand, so conditions combine in call order: And(a),
				// Or(b), And(c) gives (a Or b) And c.
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mirrors RestrictionAnd but joins with Or, again with the accumulated restriction
				// on the left.
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = this._restriction.Or(rightHandSide);
			}
		}
	}
}
