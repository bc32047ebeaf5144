namespace ZenreTix.CRM.Rows;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

[ExcludeFromCodeCoverage]
public class TextRows : TableRowsBase {
	
	internal TextRows(TextRow.TextRowIdxBase idx) : base(idx)
	{}

	
	public void ForEach(Action<TextRow> whatToDo)
	{
		foreach(TextRow row in _innerList)
			whatToDo(row);
	}

	
	public TextRow Find(Predicate<TextRow> condition)
	{
		foreach(TextRow row in _innerList)
			if(condition(row))
				return row;

		return null;
	}

	public TextRows FindAll(Predicate<TextRow> condition)
	{
		// The result is a new collection with no index attached, so rows added to it keep their
		// own column values.
		TextRows result = CreateNew();

		foreach(TextRow row in _innerList)
			if(condition(row))
				result.Add(row);

		return result;
	}

	public static TextRows CreateNew()
	{
		// The collection is created through the class factory, so it may be a registered subclass
		// of TextRows.
		return (TextRows)ClassFactory.Create(typeof(TextRows));
	}

	public async static Task<TextRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToTextRowsAsync(cancellationToken);
	}

	public async static Task<TextRows> GetFromIdxOwnerIdAsync(int ownerId, CancellationToken cancellationToken = default)
	{
		return await (new IdxOwnerId(ownerId)).ToTextRowsAsync(cancellationToken);
	}

	public async static Task<TextRows> GetFromIdxOwnerIdTypeAsync(int ownerId, TextType type, CancellationToken cancellationToken = default)
	{
		return await (new IdxOwnerIdType(ownerId, type)).ToTextRowsAsync(cancellationToken);
	}

	public async static Task<TextRows> GetFromIdxTextAsync(string text, CancellationToken cancellationToken = default)
	{
		return await (new IdxText(text)).ToTextRowsAsync(cancellationToken);
	}

	public async static Task<TextRows> GetFromReaderAsync(SoDataReader reader, TextTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		TextRows result = CreateNew();
		// Rows are read until the reader is exhausted. The reader is left open, and closing it is
		// the caller's job.
		while (await reader.ReadAsync(cancellationToken))
		{
			result.Add(TextRow.GetFromReader(reader, tableInfo));
		}
		return result;
	}
	
	public TextRow this[int index]
	{
		get
		{
			return (TextRow)_innerList[index];
		}
	}

	public int Add(TextRow row)
	{
		return base.Add(row);
	}

	public TextRows AddRange(IEnumerable<TextRow> rows)
	{
		foreach(TextRow row in rows)
			Add(row);

		return this;
	}

	public TextRow AddNew()
	{
		// CreateChild adds the index's column values to the new row, so AddNew stays within the
		// current owner, owner and type, or text.
		TextRow result = (TextRow)CreateChild();
		base.Add(result);
		return result;
	}

	public void Remove(TextRow row)
	{
		base.Remove(row);
	}

	protected override TableRowBase CreateChild()
	{
		TextRow child = (TextRow)ClassFactory.Create(typeof(TextRow));
		if(_idx != null)
		{
			// The sentries are taken off while the index writes its values onto the row, then put
			// back. This way setting OwnerId, Type or Text does not go through the sentry checks.
			SentryCollection childSentries = RemoveSentriesFrom(child);
			_idx.UpdateRow(child);
			child.Sentries.Add(childSentries);
		}

		return child;
	}

	public TextRow[] ToArray()
	{
		return (TextRow[])_innerList.ToArray(typeof(TextRow));
	}

	public override string ToString()
	{
		System.Text.StringBuilder result = new System.Text.StringBuilder();
		
		result.AppendFormat("{0} :", Count);
		
		// At most five rows are listed. A count of seven shows five rows and then "...".
		for(int i = 0; i < Math.Min(5, Count); i++)
			result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		
		if(Count > 5)
			result.AppendFormat("{0}...", Environment.NewLine);

		return result.ToString();
	}

	[ExcludeFromCodeCoverage]
	public abstract class TextRowsIdx : TextRow.TextRowIdxBase
	{
		protected TextRowsIdx() : base()
		{}
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxOwnerId : TextRowsIdx
	{
		private int _ownerId;

		/// <summary>
		/// Constructor to use when index search constraint will determine column 'OwnerId' value
		/// </summary>
		public IdxOwnerId(int ownerId)
		{
			_ownerId = ownerId;
		}

		/// <summary>
		/// Reference to the index search constraint to OwnerId column
		/// </summary>
		public int OwnerId
		{
			get
			{
				return _ownerId;
			}

			set
			{
				_ownerId = value;
				// OnIndexChanged is called only from the setter, so changing the field here in the
				// constructor does not raise it.
				OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			TextRow rw = (TextRow)baseRow;
			rw.OwnerId = _ownerId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				return TableInfo.OwnerId.Equal(S.Parameter(_ownerId));
			}
		}
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxOwnerIdType : TextRowsIdx
	{
		private int _ownerId;
		private TextType _type;

		/// <summary>
		/// Constructor to use when index search constraint will determine columns 'OwnerId, Type' value
		/// </summary>
		public IdxOwnerIdType(int ownerId, TextType type)
		{
			_ownerId = ownerId;
			_type = type;
		}

		/// <summary>
		/// Reference to the index search constraint to OwnerId column
		/// </summary>
		public int OwnerId
		{
			get
			{
				return _ownerId;
			}

			set
			{
				_ownerId = value;
				OnIndexChanged();
			}
		}

		/// <summary>
		/// Reference to the index search constraint to Type column
		/// </summary>
		public TextType Type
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

		public override void UpdateRow(TableRowBase baseRow)
		{
			TextRow rw = (TextRow)baseRow;
			rw.OwnerId = _ownerId;
			rw.Type = _type;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				return TableInfo.OwnerId.Equal(S.Parameter(_ownerId)).And(TableInfo.Type.Equal(S.Parameter(_type)));
			}
		}
	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxText : TextRowsIdx
	{
		private string _text;
		private StringSearchType _textSearchType;

		/// <summary>
		/// Constructor to use when index search constraint will determine column 'Text' value. 
		/// Will use wildcards of type StringSearchType.Exact
		/// </summary>
		public IdxText(string text)
		{
			_text = text;
		}

		/// <summary>
		/// Constructor to use when index search constraint will determine column 'Text' value
		/// </summary>
		public IdxText(string text, StringSearchType textSearchType)
		{
			_text = text;
			_textSearchType = textSearchType;
		}

		/// <summary>
		/// Reference to the index search constraint to Text column
		/// </summary>
		public string Text
		{
			get
			{
				return _text;
			}

			set
			{
				_text = value;
				OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			TextRow rw = (TextRow)baseRow;
			// Only an exact search gives a single value to write into a new row. For pattern
			// searches the new row's Text is left alone.
			switch(_textSearchType)
            {
				case StringSearchType.Exact:
					rw.Text = _text;
					break;
            }
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				Restriction rest = null;
				switch(_textSearchType)
				{
					case StringSearchType.BeginsWith :
						// The text goes in unescaped, so any % or _ in it still works as a LIKE
						// wildcard. For example, "ab" with StartsWith matches "ab%".
						rest = TableInfo.Text.Like(S.Parameter(_text + "%"));
						break;
					case StringSearchType.EndsWith :
						rest = TableInfo.Text.Like(S.Parameter("%" + _text));
						break;
					case StringSearchType.Contains :
						rest = TableInfo.Text.Like(S.Parameter("%" + _text + "%"));
						break;
					default :
						// Exact search still uses LIKE, so wildcards in the text are honoured. The
						// one-argument constructor leaves the search type at the enum default,
						// which falls through to here unless that default is StartsWith, EndsWith
						// or InText.
						rest = TableInfo.Text.Like(S.Parameter(_text));
						break;
				}
				return rest;
			}
		}
	}

	/// <summary>
	/// Represents a Search specification on Text 
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : TextRowsIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;

		public CustomSearch()
		{
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// A custom search has no fixed column values, so new rows are left unchanged.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{}

		protected override Restriction InnerRestriction
		{
			get
			{
				// While no restriction has been set, this is null.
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
		/// Organize your search
		/// Example: Restriction = TextTable.ID.Equal(S.Parameter(12)).And(TextTable.SomeText.Like(S.Parameter("Some%")));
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
		/// Follows SQL standard, optionally using the keywords ASC or DESC.
		/// <example>"ORDER BY SoText.TextId ASC, SoText.Text DESC "</example>
		/// </summary>
		public OrderBy OrderBy
		{
			get
			{
				return _orderBy;
			}
		}

		/// <summary>
		/// Organize your search.
		/// <example> if Restriction is in use,  CustomSearch.Restriction = CustomSearch.Restriction.And(right);
		/// otherwise CustomSearch.Restriction = right; </example>
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first call to RestrictionAnd or RestrictionOr just sets the restriction. Calls
			// after that combine with what is already there, strictly left to right, so mixing And
			// and Or groups in call order.
			if (_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				_restriction = _restriction.And(rightHandSide);
			}
		}

		/// <summary>
		/// Organize your search.
		/// <example> if Restriction is in use,  CustomSearch.Restriction = CustomSearch.Restriction.Or(right);
		/// otherwise CustomSearch.Restriction = right; </example>
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
