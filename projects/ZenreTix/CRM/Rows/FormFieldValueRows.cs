/*
 * Holds FormFieldValueRow objects in a typed collection and defines index classes that each
 * describe one query on the form field value table. Each static GetFrom...Async method wraps its
 * argument in the matching index and awaits ToFormFieldValueRowsAsync on it. GetFromReaderAsync
 * builds a collection straight from an open reader. Every index does two jobs. InnerRestriction
 * supplies the condition for loading, and UpdateRow copies the index's value onto rows that
 * CreateChild makes. So when the collection holds an index in _idx, a row from AddNew already
 * carries that index's key.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class FormFieldValueRows : TableRowsBase
	{
		internal FormFieldValueRows(FormFieldValueRow.FormFieldValueRowIdxBase idx) : base(idx) { }

		/// <summary>
		/// Calls the action once for each row in the order the rows are stored.
		/// </summary>
		public void ForEach(Action<FormFieldValueRow> whatToDo)
		{
			foreach (FormFieldValueRow row in _innerList)
				whatToDo(row);
		}


		/// <summary>
		/// Scans in list order and returns the first row that matches. Returns null when no row
		/// matches or the list is empty.
		/// </summary>
		public FormFieldValueRow Find(Predicate<FormFieldValueRow> condition)
		{
			FormFieldValueRow returnValue = null;
			foreach (FormFieldValueRow row in _innerList)
				if (condition(row))
				{
					returnValue = row;
					break;
				}

			return returnValue;
		}

		/// <summary>
		/// Matching rows are added to a fresh collection from CreateNew, so the result holds the
		/// same row objects, not copies. A change to one of those rows shows in both collections.
		/// When nothing matches, the result is empty.
		/// </summary>
		public FormFieldValueRows FindAll(Predicate<FormFieldValueRow> condition)
		{
			FormFieldValueRows returnValue = CreateNew();
			foreach (FormFieldValueRow row in _innerList)
				if (condition(row))
					returnValue.Add(row);

			return returnValue;
		}

		/// <summary>
		/// Creates through ClassFactory instead of the internal constructor, which would need an
		/// index.
		/// </summary>
		public static FormFieldValueRows CreateNew()
		{
			return (FormFieldValueRows)ClassFactory.Create(typeof(FormFieldValueRows));
		}

		/// <summary>
		/// The restriction and ordering come entirely from the caller's CustomSearch.
		/// </summary>
		public static async Task<FormFieldValueRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToFormFieldValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// This and the following lookups use the one-argument index constructors. The string ones
		/// therefore always search in Exact mode, and the date one matches only the exact DateTime.
		/// </summary>
		public static async Task<FormFieldValueRows> GetFromIdxFormSubmissionIdAsync(int formSubmissionId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxFormSubmissionId(formSubmissionId);
			return await idx.ToFormFieldValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// For prefix, suffix or contains matching, build IdxLabel with a StringSearchType and call
		/// ToFormFieldValueRowsAsync on it yourself.
		/// </summary>
		public static async Task<FormFieldValueRows> GetFromIdxLabelAsync(string label, CancellationToken cancellationToken = default)
		{
			var idx = new IdxLabel(label);
			return await idx.ToFormFieldValueRowsAsync(cancellationToken);
		}

		public static async Task<FormFieldValueRows> GetFromIdxTypeAsync(string type, CancellationToken cancellationToken = default)
		{
			var idx = new IdxType(type);
			return await idx.ToFormFieldValueRowsAsync(cancellationToken);
		}

		public static async Task<FormFieldValueRows> GetFromIdxSequenceAsync(int sequence, CancellationToken cancellationToken = default)
		{
			var idx = new IdxSequence(sequence);
			return await idx.ToFormFieldValueRowsAsync(cancellationToken);
		}

		public static async Task<FormFieldValueRows> GetFromIdxStringValueAsync(string stringValue, CancellationToken cancellationToken = default)
		{
			var idx = new IdxStringValue(stringValue);
			return await idx.ToFormFieldValueRowsAsync(cancellationToken);
		}

		public static async Task<FormFieldValueRows> GetFromIdxIntValueAsync(int intValue, CancellationToken cancellationToken = default)
		{
			var idx = new IdxIntValue(intValue);
			return await idx.ToFormFieldValueRowsAsync(cancellationToken);
		}

		public static async Task<FormFieldValueRows> GetFromIdxDoubleValueAsync(double doubleValue, CancellationToken cancellationToken = default)
		{
			var idx = new IdxDoubleValue(doubleValue);
			return await idx.ToFormFieldValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// The flag is passed as a short, the same type IdxBoolValue stores and writes to rows.
		/// </summary>
		public static async Task<FormFieldValueRows> GetFromIdxBoolValueAsync(short boolValue, CancellationToken cancellationToken = default)
		{
			var idx = new IdxBoolValue(boolValue);
			return await idx.ToFormFieldValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// A day or other range needs IdxDatetimeValue built with a DateTimeSearchType, which this
		/// method never uses.
		/// </summary>
		public static async Task<FormFieldValueRows> GetFromIdxDatetimeValueAsync(DateTime datetimeValue, CancellationToken cancellationToken = default)
		{
			var idx = new IdxDatetimeValue(datetimeValue);
			return await idx.ToFormFieldValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads until ReadAsync returns false and turns each record into one row through
		/// FormFieldValueRow.GetFromReader with the given table info. A reader with no records
		/// yields an empty collection. The reader is not closed here.
		/// </summary>
		public static async Task<FormFieldValueRows> GetFromReaderAsync(SoDataReader reader, FormFieldValueTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var returnValue = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
				returnValue.Add(FormFieldValueRow.GetFromReader(reader, tableInfo));
			return returnValue;
		}

		/// <summary>
		/// Hides the base indexer so callers get a FormFieldValueRow without casting.
		/// </summary>
		public new FormFieldValueRow this[int index]
		{
			get
			{
				return (FormFieldValueRow)_innerList[index];
			}
		}

		public new int Add(FormFieldValueRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this so calls can be chained. Each row goes through base.Add in turn, and a null
		/// sequence throws when the foreach starts.
		/// </summary>
		public FormFieldValueRows AddRange(IEnumerable<FormFieldValueRow> rows)
		{
			foreach (FormFieldValueRow row in rows)
				base.Add(row);

			return this;
		}

		/// <summary>
		/// Goes through CreateChild rather than the factory directly, so the row already carries
		/// the index's values when it joins the list.
		/// </summary>
		public FormFieldValueRow AddNew()
		{
			FormFieldValueRow row = (FormFieldValueRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(FormFieldValueRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// When the collection holds an index, the sentries on the new row are taken off and kept
		/// aside while _idx.UpdateRow writes the key fields. They are added back afterwards.
		/// Without an index, the row is returned exactly as the factory made it.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			FormFieldValueRow row = (FormFieldValueRow)ClassFactory.Create(typeof(FormFieldValueRow));

			if (_idx != null)
			{
				SentryCollection secsFromBase = RemoveSentriesFrom(row);

				_idx.UpdateRow(row);
				row.Sentries.Add(secsFromBase);
			}

			return row;
		}

		/// <summary>
		/// Copies the row references into a typed array. Later changes to the collection do not
		/// affect the array.
		/// </summary>
		public FormFieldValueRow[] ToArray()
		{
			return (FormFieldValueRow[])_innerList.ToArray(typeof(FormFieldValueRow));
		}

		/// <summary>
		/// Writes the count and then at most five rows, one per line. For example, 7 rows give "7
		/// :", five row lines, then a line with "...". Exactly 5 rows give no ellipsis.
		/// </summary>
		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}

		/// <summary>
		/// Shared base for the index classes below. It exists so they can be passed to the
		/// collection's constructor as FormFieldValueRowIdxBase.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class FormFieldValueRowsIdx : FormFieldValueRow.FormFieldValueRowIdxBase
		{
			protected FormFieldValueRowsIdx()
			{
			}
		}


		/// <summary>
		/// Selects rows whose FormSubmissionId equals the given value, and stamps that id onto new
		/// rows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxFormSubmissionId : FormFieldValueRowsIdx
		{
			private int _formSubmissionId;

			public IdxFormSubmissionId(int formSubmissionId)
			{
				_formSubmissionId = formSubmissionId;
			}


			/// <summary>
			/// The setter stores the new value before calling OnIndexChanged, so whatever that
			/// triggers sees the new key. The constructor sets the field without this call.
			/// </summary>
			public int FormSubmissionId
			{
				get
				{
					return _formSubmissionId;
				}
				set
				{
					_formSubmissionId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((FormFieldValueRow)baseRow).FormSubmissionId = _formSubmissionId;
			}


			protected override Restriction InnerRestriction
			{
				get { return TableInfo.FormSubmissionId.Equal(S.Parameter(_formSubmissionId)); }
			}
		}


		[ExcludeFromCodeCoverage]
		public sealed class IdxLabel : FormFieldValueRowsIdx
		{
			private string _label;
			/// <summary>
			/// Defaults to Exact. Only the two-argument constructor changes it, and no property
			/// exposes it, so the mode stays fixed for the object's life.
			/// </summary>
			private StringSearchType _labelSearchType = StringSearchType.Exact;


			public IdxLabel(string label)
			{
				_label = label;
			}

			public IdxLabel(string label, StringSearchType labelSearchType)
			{
				_label = label;
				_labelSearchType = labelSearchType;
			}


			public string Label
			{
				get
				{
					return _label;
				}
				set
				{
					_label = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Only Exact mode names one concrete label, so only then is it written to the row. In
			/// the pattern modes the row keeps whatever label it was created with.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				FormFieldValueRow row = (FormFieldValueRow)baseRow;
				if (_labelSearchType == StringSearchType.Exact)
				{
					row.Label = _label;
				}
			}


			/// <summary>
			/// The partial modes compare with LIKE, so a wildcard character inside the label still
			/// acts as a pattern there; exact compares for equality. For "ab": prefix gives "ab%",
			/// suffix "%ab", contains "%ab%".
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					Restriction returnValue = null;
					switch (_labelSearchType)
					{
						case StringSearchType.BeginsWith:
							returnValue = TableInfo.Label.Like(S.Parameter(_label + "%"));
							break;
						case StringSearchType.EndsWith:
							returnValue = TableInfo.Label.Like(S.Parameter("%" + _label));
							break;
						case StringSearchType.Contains:
							returnValue = TableInfo.Label.Like(S.Parameter("%" + _label + "%"));
							break;
						default:
							returnValue = TableInfo.Label.Equal(S.Parameter(_label));
							break;
					}

					return returnValue;
				}
			}
		}


		[ExcludeFromCodeCoverage]
		public sealed class IdxType : FormFieldValueRowsIdx
		{
			private string _type;
			private StringSearchType _typeSearchType = StringSearchType.Exact;


			public IdxType(string type)
			{
				_type = type;
			}

			public IdxType(string type, StringSearchType typeSearchType)
			{
				_type = type;
				_typeSearchType = typeSearchType;
			}


			public string Type
			{
				get
				{
					return _type;
				}
				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes Type to the row only in Exact mode, because a pattern gives no single value.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				FormFieldValueRow row = (FormFieldValueRow)baseRow;
				if (_typeSearchType == StringSearchType.Exact)
				{
					row.Type = _type;
				}
			}


			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					Restriction returnValue = null;
					switch (_typeSearchType)
					{
						case StringSearchType.BeginsWith:
							returnValue = TableInfo.Type.Like(S.Parameter(_type + "%"));
							break;
						case StringSearchType.EndsWith:
							returnValue = TableInfo.Type.Like(S.Parameter("%" + _type));
							break;
						case StringSearchType.Contains:
							returnValue = TableInfo.Type.Like(S.Parameter("%" + _type + "%"));
							break;
						default:
							returnValue = TableInfo.Type.Equal(S.Parameter(_type));
							break;
					}

					return returnValue;
				}
			}
		}


		/// <summary>
		/// Selects rows by equality on Sequence and stamps the sequence onto new rows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSequence : FormFieldValueRowsIdx
		{
			private int _sequence;

			public IdxSequence(int sequence)
			{
				_sequence = sequence;
			}


			public int Sequence
			{
				get
				{
					return _sequence;
				}
				set
				{
					_sequence = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((FormFieldValueRow)baseRow).Sequence = _sequence;
			}


			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Sequence.Equal(S.Parameter(_sequence)); }
			}
		}


		/// <summary>
		/// Same search modes as IdxLabel, applied to StringValue. Exact is the default unless the
		/// two-argument constructor sets another mode.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxStringValue : FormFieldValueRowsIdx
		{
			private string _stringValue;
			private StringSearchType _stringValueSearchType = StringSearchType.Exact;


			public IdxStringValue(string stringValue)
			{
				_stringValue = stringValue;
			}

			public IdxStringValue(string stringValue, StringSearchType stringValueSearchType)
			{
				_stringValue = stringValue;
				_stringValueSearchType = stringValueSearchType;
			}


			public string StringValue
			{
				get
				{
					return _stringValue;
				}
				set
				{
					_stringValue = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Only Exact mode copies the value onto the row. Pattern searches leave StringValue
			/// untouched.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				FormFieldValueRow row = (FormFieldValueRow)baseRow;
				if (_stringValueSearchType == StringSearchType.Exact)
				{
					row.StringValue = _stringValue;
				}
			}


			/// <summary>
			/// Exact mode compares for equality, so wildcards in the value are taken literally.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					Restriction returnValue = null;
					switch (_stringValueSearchType)
					{
						case StringSearchType.BeginsWith:
							returnValue = TableInfo.StringValue.Like(S.Parameter(_stringValue + "%"));
							break;
						case StringSearchType.EndsWith:
							returnValue = TableInfo.StringValue.Like(S.Parameter("%" + _stringValue));
							break;
						case StringSearchType.Contains:
							returnValue = TableInfo.StringValue.Like(S.Parameter("%" + _stringValue + "%"));
							break;
						default:
							returnValue = TableInfo.StringValue.Equal(S.Parameter(_stringValue));
							break;
					}

					return returnValue;
				}
			}
		}


		/// <summary>
		/// Selects rows by equality on IntValue and stamps that value onto new rows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxIntValue : FormFieldValueRowsIdx
		{
			private int _intValue;

			public IdxIntValue(int intValue)
			{
				_intValue = intValue;
			}


			public int IntValue
			{
				get
				{
					return _intValue;
				}
				set
				{
					_intValue = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((FormFieldValueRow)baseRow).IntValue = _intValue;
			}


			protected override Restriction InnerRestriction
			{
				get { return TableInfo.IntValue.Equal(S.Parameter(_intValue)); }
			}
		}


		/// <summary>
		/// Selects rows by equality on DoubleValue, so only a stored value equal to the given
		/// double matches.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDoubleValue : FormFieldValueRowsIdx
		{
			private double _doubleValue;

			public IdxDoubleValue(double doubleValue)
			{
				_doubleValue = doubleValue;
			}


			public double DoubleValue
			{
				get
				{
					return _doubleValue;
				}
				set
				{
					_doubleValue = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((FormFieldValueRow)baseRow).DoubleValue = _doubleValue;
			}


			protected override Restriction InnerRestriction
			{
				get { return TableInfo.DoubleValue.Equal(S.Parameter(_doubleValue)); }
			}
		}


		/// <summary>
		/// The flag is kept as a short and copied to rows unchanged. The query parameter is built
		/// with the extra true argument to S.Parameter.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxBoolValue : FormFieldValueRowsIdx
		{
			private short _boolValue;

			public IdxBoolValue(short boolValue)
			{
				_boolValue = boolValue;
			}


			public short BoolValue
			{
				get
				{
					return _boolValue;
				}
				set
				{
					_boolValue = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((FormFieldValueRow)baseRow).BoolValue = _boolValue;
			}


			protected override Restriction InnerRestriction
			{
				get { return TableInfo.BoolValue.Equal(S.Parameter(_boolValue, true)); }
			}
		}


		[ExcludeFromCodeCoverage]
		public sealed class IdxDatetimeValue : FormFieldValueRowsIdx
		{
			private DateTime _datetimeValue;
			private DateTimeSearchType _datetimeValueSearchType = DateTimeSearchType.Exact;


			public IdxDatetimeValue(DateTime datetimeValue)
			{
				_datetimeValue = datetimeValue;
			}

			/// <summary>
			/// DateTimeSearchType.None is rejected here. The one-argument constructor always gives
			/// Exact.
			/// </summary>
			public IdxDatetimeValue(DateTime datetimeValue, DateTimeSearchType datetimeValueSearchType)
			{
				if (datetimeValueSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'datetimeValueSearchType'.", typeof(DateTimeSearchType), datetimeValueSearchType, true);

				_datetimeValue = datetimeValue;
				_datetimeValueSearchType = datetimeValueSearchType;
			}


			public DateTime DatetimeValue
			{
				get
				{
					return _datetimeValue;
				}
				set
				{
					_datetimeValue = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// A range mode describes a span rather than one instant, so only Exact writes the date
			/// to the row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				FormFieldValueRow row = (FormFieldValueRow)baseRow;
				if (_datetimeValueSearchType == DateTimeSearchType.Exact)
				{
					row.DatetimeValue = _datetimeValue;
				}
			}


			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					Restriction returnValue = null;
					if (_datetimeValueSearchType == DateTimeSearchType.Exact)
					{
						returnValue = TableInfo.DatetimeValue.Equal(S.Parameter(_datetimeValue));
					}
					else // Range search
					{
						// Bounds come from DateTimeUtil.GetStartTime and GetEndTime for the stored
						// value and mode, and are passed as two parameters to Between.
						returnValue = TableInfo.DatetimeValue.Between(S.Parameter(DateTimeUtil.GetStartTime(_datetimeValue, _datetimeValueSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_datetimeValue, _datetimeValueSearchType)));
					}

					return returnValue;
				}
			}
		}

		/// <summary>
		/// A free-form query: the caller supplies the restriction and fills in the ordering.
		/// UpdateRow does nothing, so rows added under this index get no preset values.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : FormFieldValueRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The OrderBy is created once and only exposed through a getter, so callers add
				// sort terms to that same object.
				_orderBy = PrivateSelect.CreateOrderBy();
			}


			public override void UpdateRow(TableRowBase row) { }


			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}


			/// <summary>
			/// Replaces the whole restriction. Unlike the key setters on the other indexes, it does
			/// not call OnIndexChanged.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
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

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call just stores the restriction. Later calls combine the whole current
			/// restriction with the new one, so they fold from the left. For example, And(a),
			/// And(b), Or(c) gives (a AND b) OR c.
			/// </summary>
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
			/// Same folding as RestrictionAnd but joins with Or. Mixing the two calls depends on
			/// call order, not on operator precedence.
			/// </summary>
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
