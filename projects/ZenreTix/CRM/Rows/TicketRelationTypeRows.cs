/*
 * Holds TicketRelationTypeRow objects in a typed collection on top of TableRowsBase, where
 * instances are made through ClassFactory rather than with new. A collection is filled either by
 * running an index object through RowsLoad or by reading every row from an SoDataReader.
 * CustomSearch is an index whose restriction and order the caller builds, and GetFromCustomSearch
 * turns such a query into loaded rows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Validation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
	#region Row

	public class TicketRelationTypeRows : TableRowsBase
	{
		internal
		TicketRelationTypeRows(
			// idx determins type of search
			TicketRelationTypeRow.TicketRelationTypeRowIdxBase idx)
			: base(idx)
		{ }

		internal
		TicketRelationTypeRows(
			TicketRelationTypeRow.TicketRelationTypeRowIdxBase idx,
			// load handler factory are needed for loading longtexts
			ITableRowLoadHandlerFactory
				tableRowHandlerFactory)
			: this(idx)
		{
			// The chained constructor stores the index first, so RowsLoad can use it to fill the
			// collection as soon as it is built.
			RowsLoad(tableRowHandlerFactory);
		}

		public
		void
		ForEach(
			Action<TicketRelationTypeRow>
				whatToDo)
		{
			foreach (TicketRelationTypeRow
				current in
				_innerList)
				whatToDo(current);
		}

		public
		TicketRelationTypeRow
		Find(
			Predicate
			<TicketRelationTypeRow>
				condition)
		{
			// Returns the first match in list order, or null when nothing matches or the list is
			// empty.
			foreach (TicketRelationTypeRow
				current in
				_innerList)
				if (condition(current))
					return current;
			return null;
		}

		public
		TicketRelationTypeRows
		FindAll(
			Predicate
			<TicketRelationTypeRow>
				condition)
		{
			// The result holds the same row objects as this collection, not copies, so changing a
			// found row also changes it here.
			TicketRelationTypeRows
				returnValue
				=
				CreateNew();
			foreach (TicketRelationTypeRow
				current in
				_innerList)
				if (condition(current))
					returnValue
						.Add(current);
			return returnValue;
		}

		#region Static

		#region CreateNew

		public static
		TicketRelationTypeRows
		CreateNew()
		{
			// The cast throws InvalidCastException if the factory creates an object that is not of
			// this type.
			return (TicketRelationTypeRows)
				ClassFactory.
					Create(typeof
						(TicketRelationTypeRows));
		}
		#endregion CreateNew

		#region GetFromCustomSearch

		public static
		TicketRelationTypeRows
		GetFromCustomSearch(
			TicketRelationTypeRows.CustomSearch
				query)
		{
			// The query is first typed as its index base, so the cast to the rows type is resolved
			// against that base type.
			return (TicketRelationTypeRows)(
				query
					as
					TicketRelationTypeRow.TicketRelationTypeRowIdxBase);
		}
		#endregion GetFromCustomSearch

		#region GetFromReader

		public static
		TicketRelationTypeRows
		GetFromReader(
			SoDataReader
				reader,
			TicketRelationTypeTableInfo
				tableInfo)
		{
			TicketRelationTypeRows
				returnValue
				=
				CreateNew();
			// Reads until the reader is exhausted, so the reader's position moves to its end; the
			// caller still owns the reader.
			while (reader.Read())
				returnValue.Add(TicketRelationTypeRow.GetFromReader(reader, tableInfo));
			return returnValue;
		}
		#endregion GetFromReader

		#endregion Static

		#region don't override in TicketRelationTypeRows

		new
		public
		TicketRelationTypeRow
		this
			[int index]
		{
			get
			{
				return
					(TicketRelationTypeRow
						)
					_innerList[
						index];
			}
		}

		new
		public
		int
		Add(
			TicketRelationTypeRow
				row)
		{
			return (base.Add(row));
		}

		public
		new
		TicketRelationTypeRows
		AddRange(
			IEnumerable
			<TicketRelationTypeRow>
				rows)
		{
			// Returns this collection so calls can be chained; each row goes through the typed
			// Add.
			foreach (TicketRelationTypeRow row in rows)
				Add(row);
			return this;
		}

		new
		public
		TicketRelationTypeRow
		AddNew()
		{
			TicketRelationTypeRow
				returnValue
				=
				(TicketRelationTypeRow
					)
				CreateChild();
			// CreateChild has already filled the row from the index, if there is one, before it is
			// added.
			base.Add(returnValue);
			return returnValue;
		}

		new
		public
		void
		Remove(
			TicketRelationTypeRow
				row)
		{
			base.Remove(row);
		}
		#endregion don't override in TicketRelationTypeRows

		#region Static

		#region CreateChild

		protected
		override
		TableRowBase
		CreateChild()
		{
			TicketRelationTypeRow
				returnValue
				=
				(TicketRelationTypeRow
					)
				ClassFactory.
					Create(typeof
						(TicketRelationTypeRow));
			// Sentries are taken off while the index writes its values into the new row and put
			// back afterwards, so those writes happen without the sentries attached.
			if (_idx != null)
			{
				SentryCollection
					tempCollection
					=
					RemoveSentriesFrom(returnValue);
				_idx.UpdateRow(returnValue);
				returnValue.Sentries.Add(tempCollection);
			}
			return returnValue;
		}
		#endregion CreateChild

		#region ToArray

		new
		public
		TicketRelationTypeRow[]
		ToArray()
		{
			return (TicketRelationTypeRow[]) _innerList.
				ToArray(typeof(TicketRelationTypeRow));
		}
		#endregion ToArray

		#region ToString

		public override
		string
		ToString()
		{
			StringBuilder
				temp
				=
				new StringBuilder();
			temp
				.AppendFormat("{0} :", Count);
			// At most five rows are listed; for example, a count of 8 gives "8 :", then five row
			// lines, then a line with "...".
			for (int cnt = 0; cnt < Math.Min(5, Count); cnt++)
				temp.AppendFormat(
					"{0}{1}",
					Environment.NewLine,
					this[cnt].ToString());
			if (Count > 5)
				temp.AppendFormat("{0}...", Environment.NewLine);
			return temp.ToString();
		}
		#endregion ToString

		#region TicketRelationTypeRowIdx

		public
		abstract
		class
		TicketRelationTypeRowsIdx
			: TicketRelationTypeRow.
				TicketRelationTypeRowIdxBase
		{
			protected
			TicketRelationTypeRowsIdx()
			{ }
		}
		#endregion TicketRelationTypeRowIdx

		#region CustomSearch

		public
		sealed
		class
		CustomSearch
			:
			TicketRelationTypeRows.
				TicketRelationTypeRowsIdx
		{
			public
			CustomSearch()
			{
				// The order starts empty but never null, while the restriction starts null until
				// it is set.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search writes no values into rows created through AddNew.
			/// </summary>
			override
			public
			void
			UpdateRow(
				TableRowBase
					row)
			{ }

			protected
			override
			Restriction
			InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			protected
			override
			OrderBy
			InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public
			Restriction
			Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction
						= value;
				}
			}

			public
			OrderBy
			OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			// Helper methods

			public
			void
			RestrictionAnd(
				Restriction
					rightHandSide)
			{
				// The first call takes the right-hand side as it is, and later calls combine with
				// it; for example, RestrictionAnd(a) then RestrictionOr(b) gives a.Or(b).
				if (_restriction == null)
					_restriction
						= rightHandSide;
				else
					_restriction
						= _restriction.And(rightHandSide);
			}

			public
			void
			RestrictionOr(
				Restriction
					rightHandSide)
			{
				if (_restriction == null)
					_restriction
						= rightHandSide;
				else
					_restriction
						= _restriction.Or(rightHandSide);
			}
			private Restriction _restriction;
			private OrderBy _orderBy;
		}
		#endregion CustomSearch

		#endregion Static
	}
	#endregion Row
}
