namespace ZenreTix.CRM.Rows
{
	using System;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.Schema;
	using ZenreTix.CRM;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Globalization;
	using ZenreTix.CRM.Services;
	using ZenreTix.CRM.ClassifyPattern;
	using ZenreTix.CRM.Tables;
	using ZenreTix.CRM.Reminders;
	using ZenreTix.CRM.Security;
	using ZenreTix.CRM.Logging;
	using ZenreTix.CRM.Campaigns;
	using ZenreTix.CRM.Serializers;

	/// <summary>Represents a subset of the rows in the database.
	///
	///<p style="border-left: solid thin gray">
	///<b>From the alpha</b><br/>
	///All QuadaDor classes are fairly dumb data holders. There is no SQL inside them. They are not
	///dependent on any query engine, and can be regenerated easily using the info in QuadaDorSchema. All
	///business logic is in a separate BusinessLogic layer.
	///<p/>
	///This
	///design allows the library to grow and change with minimal maintenance. Even if we shuffle large parts
	///of the model in order to deliver a good SOAP interface, there's very little manual work required to
	///regenerate the classes.
	/// </p>
	/// </summary>
	[Obsolete("Table OptStateGroupLink is no longer in use", true)]
	public class OptStateGroupLinkRows : TableRowsBase
	{
		internal OptStateGroupLinkRows(OptStateGroupLinkRow.OptStateGroupLinkRowIdxBase idx) : base(idx) { }

		/// <summary>
		/// Loads rows straight away through the given handler factory, after the index is stored by
		/// the other constructor.
		/// </summary>
		internal OptStateGroupLinkRows(OptStateGroupLinkRow.OptStateGroupLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) :
			this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
		}


		/// <summary><para>Returns a valid instance. Call Add to add data into it.
		/// <p/>
		/// See also: <see cref="ZenreTix.CRM.Rows.OptStateGroupLinkRows.CustomSearch"/>
		///</para>
		/// </summary>
		[Obsolete("Table OptStateGroupLink is no longer in use", true)]
		public static OptStateGroupLinkRows CreateNew()
		{
			return (OptStateGroupLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(OptStateGroupLinkRows));
		}

		/// <summary>Get recordsets from custom search
		/// </summary>
		/// <param name="query">Query to search by.</param>
		/// <returns>The resulting OptStateGroupLinkRows object.</returns>
		[Obsolete("Table OptStateGroupLink is no longer in use", true)]
		public static OptStateGroupLinkRows GetFromCustomSearch(OptStateGroupLinkRows.CustomSearch query)
		{
			// The CustomSearch is turned into a row set by an implicit conversion declared on the
			// index type.
			OptStateGroupLinkRows result = query; // implicit conversion
			return result;
		}

		/// <summary>
		/// The returned set holds only rows whose GroupId equals groupId, and rows added with
		/// AddNew take that id.
		/// </summary>
		public static OptStateGroupLinkRows GetFromIdxGroupId(int groupId)
		{
			return new OptStateGroupLinkRows.IdxGroupId(groupId); // implicit conversion
		}

		public static OptStateGroupLinkRows GetFromIdxOptStateId(int optStateId)
		{
			return new OptStateGroupLinkRows.IdxOptStateId(optStateId); // implicit conversion
		}

		[Obsolete("Table OptStateGroupLink is no longer in use", true)]
		public static OptStateGroupLinkRows GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.OptStateGroupLinkTableInfo tableInfo)
		{
			// Reads until the reader is exhausted, one row per record; an empty reader gives an
			// empty set. The reader is not closed here.
			var rows = CreateNew();

			while (reader.Read())
				rows.Add(OptStateGroupLinkRow.GetFromReader(reader, tableInfo));

			return rows;
		}

		/// <summary>This indexer is to simplify lookup in sets of rows.</summary>
		public OptStateGroupLinkRow this[int index]
		{
			get { return (OptStateGroupLinkRow)_innerList[index]; }
		}

		public int Add(OptStateGroupLinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add a new row to the list of rows.
		/// </summary>
		public OptStateGroupLinkRow AddNew()
		{
			// CreateChild applies the index key before the row is added to the list.
			OptStateGroupLinkRow row = (OptStateGroupLinkRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(OptStateGroupLinkRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Builds a row for this set; when the set has an index, the index stamps its key onto the
		/// new row so it belongs to the same group or option state. The row's sentries are taken
		/// off before UpdateRow and put back after it.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			OptStateGroupLinkRow row = (OptStateGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(OptStateGroupLinkRow));
			// With no index the row comes back with only what ClassFactory gave it.
			if (_idx != null)
			{
				// Sentries are held aside while _idx.UpdateRow sets the key field, then restored
				// on the next lines, so the write made by the index is not subject to them.
				ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		public OptStateGroupLinkRow[] ToArray()
		{
			// Copies into a new typed array, so later Add or Remove calls do not change it.
			return (OptStateGroupLinkRow[])_innerList.ToArray(typeof(OptStateGroupLinkRow));
		}

		/// <summary>
		/// Base class for index tags
		/// </summary>
		public abstract class OptStateGroupLinkRowsIdx : OptStateGroupLinkRow.OptStateGroupLinkRowIdxBase
		{
			protected OptStateGroupLinkRowsIdx() { }
		}

		[Obsolete("Table OptStateGroupLink is no longer in use", true)]
		public sealed class IdxGroupId : OptStateGroupLinkRows.OptStateGroupLinkRowsIdx
		{
			int _groupId;

			[Obsolete("Table OptStateGroupLink is no longer in use", true)]
			public IdxGroupId(int groupId)
			{
				_groupId = groupId;

			}

			public int GroupId
			{
				get { return _groupId; }
				set
				{
					_groupId = value;
					// Changing the key tells the base that the index changed; the constructor sets
					// the field directly and does not raise this.
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase row)
			{
				OptStateGroupLinkRow optStateGroupLinkRow = (OptStateGroupLinkRow)row;
				optStateGroupLinkRow.GroupId = _groupId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;

					// The group id is sent as a query parameter, not written into the SQL text.
					restriction = TableInfo.GroupId.Equal(S.Parameter(_groupId));
					return restriction;
				}
			}
		}

		[Obsolete("Table OptStateGroupLink is no longer in use", true)]
		public sealed class IdxOptStateId : OptStateGroupLinkRows.OptStateGroupLinkRowsIdx
		{
			int _optStateId;

			[Obsolete("Table OptStateGroupLink is no longer in use", true)]
			public IdxOptStateId(int optStateId)
			{
				_optStateId = optStateId;

			}

			public int OptStateId
			{
				get { return _optStateId; }
				set
				{
					_optStateId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase row)
			{
				OptStateGroupLinkRow optStateGroupLinkRow = (OptStateGroupLinkRow)row;
				optStateGroupLinkRow.OptStateId = _optStateId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;

					restriction = TableInfo.OptStateId.Equal(S.Parameter(_optStateId));
					return restriction;
				}
			}
		}

		[Obsolete("Table OptStateGroupLink is no longer in use", true)]
		public sealed class CustomSearch : OptStateGroupLinkRows.OptStateGroupLinkRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			[Obsolete("Table OptStateGroupLink is no longer in use", true)]
			public CustomSearch()
			{
				// The ordering object is made once here and only exposed read-only, so callers add
				// sort terms to this instance rather than replacing it.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key, so rows added through it get no field stamped.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
			/// </summary>
			protected override Restriction InnerRestriction { get { return _restriction; } }

			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			/// <summary>
			/// Gets and sets the restriction of the custom search.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Query property of 'OrderBy'.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>Add a new restriction to Restriction
			/// using the AND operator.
			/// </summary>
			/// <param name="rightHandSide">Restriction to append.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as is; each later one is joined to the whole of
				// what came before, so mixing And and Or calls groups from the left, e.g. A, then
				// Or B, then And C gives (A or B) and C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>Add a new restriction to Restriction
			/// using the OR operator.
			/// </summary>
			/// <param name="rightHandSide">Restriction to append.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}

}
