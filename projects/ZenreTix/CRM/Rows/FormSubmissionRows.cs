/*
 * Holds a typed list of FormSubmissionRow objects and loads it either by form, contact, person or
 * response shipment address id, or by a restriction the caller builds. Each GetFrom method builds
 * an index object and passes it to ToFormSubmissionRowsAsync, while GetFromReaderAsync fills a new
 * collection straight from an open reader. Each index class does two jobs. InnerRestriction
 * supplies the condition used for loading, and UpdateRow sets the same key on rows made through
 * AddNew, so new rows fit the set the index describes. Collections and rows are created through
 * ClassFactory rather than with new.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class FormSubmissionRows : TableRowsBase
{
	internal FormSubmissionRows(FormSubmissionRow.FormSubmissionRowIdxBase idx)
		: base(idx) { }

	public void ForEach(Action<FormSubmissionRow> whatToDo)
	{
		foreach (FormSubmissionRow row in _innerList)
			whatToDo(row);
	}

	/// <summary>
	/// Returns the first row in list order that meets condition, or null when no row does or the
	/// list is empty.
	/// </summary>
	public FormSubmissionRow Find(Predicate<FormSubmissionRow> condition)
	{
		foreach (FormSubmissionRow row in _innerList)
			if (condition(row))
				return row;

		return null;
	}

	/// <summary>
	/// Keeps list order; when nothing matches, the result is an empty collection, not null.
	/// </summary>
	public FormSubmissionRows FindAll(Predicate<FormSubmissionRow> condition)
	{
		var matches = CreateNew();
		foreach (FormSubmissionRow row in _innerList)
			if (condition(row))
				matches.Add(row);
		return matches;
	}

	public static FormSubmissionRows CreateNew()
	{
		return (FormSubmissionRows)ZenreTix.Factory.ClassFactory.Create(typeof(FormSubmissionRows));
	}

	public static async Task<FormSubmissionRows> GetFromCustomSearchAsync(CustomSearch query,
		CancellationToken cancellationToken = default)
	{
		return await query.ToFormSubmissionRowsAsync(cancellationToken);
	}

	public static async Task<FormSubmissionRows> GetFromIdxFormIdAsync(int formId,
		CancellationToken cancellationToken = default)
	{
		var query = new IdxFormId(formId);
		return await query.ToFormSubmissionRowsAsync(cancellationToken);
	}

	public static async Task<FormSubmissionRows> GetFromIdxContactIdAsync(int contactId,
		CancellationToken cancellationToken = default)
	{
		var query = new IdxContactId(contactId);
		return await query.ToFormSubmissionRowsAsync(cancellationToken);
	}

	public static async Task<FormSubmissionRows> GetFromIdxPersonIdAsync(int personId,
		CancellationToken cancellationToken = default)
	{
		var query = new IdxPersonId(personId);
		return await query.ToFormSubmissionRowsAsync(cancellationToken);
	}

	public static async Task<FormSubmissionRows> GetFromIdxResponseShipmentAddrIdAsync(int responseShipmentAddrId,
		CancellationToken cancellationToken = default)
	{
		var query = new IdxResponseShipmentAddrId(responseShipmentAddrId);
		return await query.ToFormSubmissionRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Reads until ReadAsync returns false and turns each record into a row using the given
	/// tableInfo. An empty result set gives an empty collection, and the reader is not closed here.
	/// </summary>
	public static async Task<FormSubmissionRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader,
		ZenreTix.CRM.Data.FormSubmissionTableInfo tableInfo,
		CancellationToken cancellationToken = default)
	{
		var result = CreateNew();
		while (await reader.ReadAsync(cancellationToken))
		{
			var row = FormSubmissionRow.GetFromReader(reader, tableInfo);
			result.Add(row);
		}

		return result;
	}

	public new FormSubmissionRow this[int index] => (FormSubmissionRow)_innerList[index];

	public int Add(FormSubmissionRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Rows are added one by one in the order rows yields them, and this is returned so that calls
	/// can be chained.
	/// </summary>
	public FormSubmissionRows AddRange(IEnumerable<FormSubmissionRow> rows)
	{
		foreach (var row in rows)
			base.Add(row);

		return this;
	}

	/// <summary>
	/// Because the row comes from CreateChild, an indexed collection returns a row whose key
	/// already matches its index.
	/// </summary>
	public FormSubmissionRow AddNew()
	{
		var newRow = (FormSubmissionRow)CreateChild();
		base.Add(newRow);
		return newRow;
	}

	public new void Remove(FormSubmissionRow row)
	{
		base.Remove(row);
	}

	protected override TableRowBase CreateChild()
	{
		var row = (FormSubmissionRow)ZenreTix.Factory.ClassFactory.Create(typeof(FormSubmissionRow));

		// Ensure that any sentries set by Idx subclasses of this class are moved to the new row.
		if (_idx != null)
		{
			// The sentries are taken off the row while UpdateRow sets the key and are put back
			// only afterwards, so the key is assigned while the row has no sentries attached.
			SentryCollection sentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row); // Set FormId/CstId etc.
			row.Sentries.Add(sentries);
		}

		return row;
	}

	public FormSubmissionRow[] ToArray()
	{
		return (FormSubmissionRow[])_innerList.ToArray(typeof(FormSubmissionRow));
	}

	/// <summary>
	/// Shows the count and then at most five rows, each on its own line. For seven rows the text is
	/// "7 :", then five row lines, then a line holding "...".
	/// </summary>
	public override string ToString()
	{
		var txt = new System.Text.StringBuilder();
		txt.AppendFormat("{0} :", Count);
		for (var i = 0; i < System.Math.Min(5, Count); i++)
			txt.AppendFormat("{0}{1}", Environment.NewLine, this[i]);

		if (Count > 5)
			txt.AppendFormat("{0}...", Environment.NewLine);

		return txt.ToString();
	}

	[ExcludeFromCodeCoverage]
	public abstract class FormSubmissionRowsIdx : FormSubmissionRow.FormSubmissionRowIdxBase
	{
		protected FormSubmissionRowsIdx() { }
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxFormId : FormSubmissionRowsIdx
	{
		private int _formId;

		public IdxFormId(int formId)
		{
			_formId = formId;
		}

		/// <summary>
		/// Setting the key after construction calls OnIndexChanged, but the constructor stores the
		/// field directly and does not call it.
		/// </summary>
		public int FormId
		{
			get => _formId;
			set
			{
				_formId = value;
				OnIndexChanged();
			}
		}

		/// <summary>
		/// Called by CreateChild, so each new row gets this index's form id.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((FormSubmissionRow)baseRow).FormId = this._formId;
		}

		/// <summary>
		/// Matches rows whose FormId equals the stored value, which is passed as a parameter.
		/// </summary>
		protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
			TableInfo.FormId.Equal(ZenreTix.Data.S.Parameter(_formId));
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxContactId : FormSubmissionRowsIdx
	{
		private int _contactId;

		public IdxContactId(int contactId)
		{
			_contactId = contactId;
		}

		public int ContactId
		{
			get => _contactId;
			set
			{
				_contactId = value;
				OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			((FormSubmissionRow)baseRow).ContactId = this._contactId;
		}

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
			TableInfo.ContactId.Equal(ZenreTix.Data.S.Parameter(_contactId));
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxPersonId : FormSubmissionRowsIdx
	{
		private int _personId;

		public IdxPersonId(int personId)
		{
			_personId = personId;
		}

		public int PersonId
		{
			get => _personId;
			set
			{
				_personId = value;
				OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			((FormSubmissionRow)baseRow).PersonId = this._personId;
		}

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
			TableInfo.PersonId.Equal(ZenreTix.Data.S.Parameter(_personId));
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxResponseShipmentAddrId : FormSubmissionRowsIdx
	{
		private int _responseShipmentAddrId;

		public IdxResponseShipmentAddrId(int responseShipmentAddrId)
		{
			_responseShipmentAddrId = responseShipmentAddrId;
		}

		public int ResponseShipmentAddrId
		{
			get => _responseShipmentAddrId;
			set
			{
				_responseShipmentAddrId = value;
				OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			((FormSubmissionRow)baseRow).ResponseShipmentAddrId = this._responseShipmentAddrId;
		}

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
			TableInfo.ResponseShipmentAddrId.Equal(ZenreTix.Data.S.Parameter(_responseShipmentAddrId));
	}

	/// <summary>
	/// An index with no fixed key, where the caller builds the restriction and the ordering.
	/// Because UpdateRow does nothing, rows added through AddNew to a collection loaded this way
	/// get no key values.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : FormSubmissionRowsIdx
	{
		/// <summary>
		/// Starts as null, so InnerRestriction returns null until a restriction is set or combined
		/// in.
		/// </summary>
		private ZenreTix.Data.SQL.Restriction _restriction = null;
		private ZenreTix.Data.SQL.OrderBy _orderBy;

		public CustomSearch()
		{
			_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
		}

		public override void UpdateRow(TableRowBase row)
		{
			// Do nothing - this class is Read-Only
		}

		protected override ZenreTix.Data.SQL.Restriction InnerRestriction => _restriction;
		protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy => _orderBy;

		public ZenreTix.Data.SQL.Restriction Restriction
		{
			get => _restriction;
			set => _restriction = value;
		}

		/// <summary>
		/// Returns the same OrderBy instance that InnerOrderBy uses, so sort terms added to it
		/// change the query in place.
		/// </summary>
		public ZenreTix.Data.SQL.OrderBy OrderBy => _orderBy;

		/// <summary>
		/// The first call just takes rightHandSide, and later calls wrap the current restriction.
		/// Calls build up from left to right: RestrictionAnd(a), RestrictionAnd(b),
		/// RestrictionOr(c) gives a.And(b).Or(c).
		/// </summary>
		public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
	}
}
