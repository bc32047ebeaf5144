using System;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Data.Common;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
	// A quick command to get the design of DBTableRowsBase:
	// sViewTypeSimple freetextwords 4 'This table contains the words that has been indexed for free text search .'
	
	// ------------------------------------------------------------
	// ------------------- Rows Collection:  FreeTextWordsRows -------------------
	// ------------------------------------------------------------
	
	/// <summary cref="FreeTextWordsRow">
	///	A collection of <see cref="FreeTextWordsRow"/> objects.
	/// </summary>
	/// <example>
	/// <code source="..\..\..\..\SoTestUnit\crm\tRows\tFreeTextWords.cs"/>
	/// </example>
	[ExcludeFromCodeCoverage]
	public class FreeTextWordsRows : TableRowsBase
	{
		/// <summary>
		/// The index is kept so that rows created by AddNew get its key values stamped on them by
		/// CreateChild.
		/// </summary>
		internal FreeTextWordsRows(FreeTextWordsRow.FreeTextWordsRowIdxBase idx)
			: base(idx)
		{ }

		/// <summary cref="ForEach(Action{FreeTextWordsRow})">
		/// Executes an action for each <see cref="FreeTextWordsRow" /> row in the collection.
		/// </summary>
		public void ForEach(Action<FreeTextWordsRow> whatToDo)
		{
			foreach (FreeTextWordsRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary cref="Find(Predicate{FreeTextWordsRow})">
		/// Searches for an particular <see cref="FreeTextWordsRow" />.
		/// </summary>
		public FreeTextWordsRow Find(Predicate<FreeTextWordsRow> condition)
		{
			foreach (FreeTextWordsRow item in _innerList)
			{
				if (condition(item))
				{
					return item;
				}
			}
			return null;
		}


		/// <summary cref="FreeTextWordsRows.Find(Predicate{FreeTextWordsRow})">
		/// Searches for an particular <see cref="FreeTextWordsRow" />s.
		/// </summary>
		public FreeTextWordsRows FindAll(Predicate<FreeTextWordsRow> condition)
		{
			FreeTextWordsRows rows = CreateNew();
			foreach (FreeTextWordsRow row in _innerList)
				if (condition(row))
				{
					rows.Add(row);
				}
			return rows;
		}


		/// <summary cref="CreateNew()">
		/// Creates a new FreeTextWordsRows row collection.
		/// </summary>
		public static FreeTextWordsRows CreateNew()
		{
			// Created through ClassFactory so a registered subclass can stand in; the cast fails
			// if the registered type is not a FreeTextWordsRows.
			return (FreeTextWordsRows)ZenreTix.Factory.ClassFactory.Create(typeof(FreeTextWordsRows));
		}


		/// <summary>
		/// Asynchronously loads a FreeTextWordsRows collection from the database using a custom query.
		/// Note: this will select on the TextWordsRows' table only. So the word relates
		/// to an id usually found in aktivitaet (usually the atextid reference).
		/// </summary>
		public static async Task<FreeTextWordsRows> GetFromCustomSearchAsync(FreeTextWordsRows.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToFreeTextWordsRowsAsync(cancellationToken);
		}


		/// <summary>
		/// Asynchronously loads a FreeTextWordsRows collection from the database.
		/// </summary>
		public static async Task<FreeTextWordsRows> GetFromIdxWordAsync(String word, CancellationToken cancellationToken = default)
		{
			return await (new FreeTextWordsRows.IdxWord( word )).ToFreeTextWordsRowsAsync(cancellationToken);
		}


		/// <summary>
		/// Asynchronously loads a FreeTextWordsRows collection from the database.
		/// </summary>
		public static async Task<FreeTextWordsRows> GetFromIdxSoundExAsync(String soundEx, CancellationToken cancellationToken = default)
		{
			return await (new FreeTextWordsRows.IdxSoundEx( soundEx )).ToFreeTextWordsRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Asynchronously loads a FreeTextWordsRows collection from a SoDataReader.
		/// </summary>
		public static async Task<FreeTextWordsRows> GetFromReaderAsync(SoDataReader reader, FreeTextWordsTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CreateNew();

			// ConfigureAwait(false) lets the loop continue on any thread, so callers must not
			// expect to come back to their synchronization context here.
			while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
				result.Add(FreeTextWordsRow.GetFromReader(reader, tableInfo));

			return result;
		}
		
		/// <summary>
		/// Gets a specific by index.
		/// </summary>
		/// <param name="index">The index of the <see cref="FreeTextWordsRow" />.</param>
		public new FreeTextWordsRow this[int index] // overloading is allowed.
		{ // getter
			get { return (FreeTextWordsRow)_innerList[index]; }
		}

		/// <summary>
		/// Adds a <see cref="FreeTextWordsRow" /> to the collection.
		/// </summary>
		/// <returns>The index of the added item.</returns>
		public int Add(FreeTextWordsRow row)
		{
			return base.Add(row);
		}

		/// <summary cref="AddRange(IEnumerable{FreeTextWordsRow})">
		/// Adds a range of <see cref="FreeTextWordsRow" />s to the collection.
		/// </summary>
		public FreeTextWordsRows AddRange(IEnumerable<FreeTextWordsRow> rows)
		{
			foreach (var row in rows)
				base.Add(row);

			return this;
		}

		/// <summary cref="AddNew">
		/// Creates, adds and returns a new <see cref="FreeTextWordsRow" /> object.
		/// </summary>
		public FreeTextWordsRow AddNew()
		{
			FreeTextWordsRow newRow = (FreeTextWordsRow)CreateChild();
			base.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Removes the specified row from the collection.
		/// </summary>
		public void Remove(FreeTextWordsRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild() {
			var row = (FreeTextWordsRow)ZenreTix.Factory.ClassFactory.Create( typeof(FreeTextWordsRow) );
			if ( _idx != null ) 
			{ 
				// Sentries are detached before UpdateRow and put back afterwards, so assigning the
				// index value to the new row does not go through the row's rights checks; changing
				// this order would subject the stamped value to them.
				var sentries = RemoveSentriesFrom( row );
				_idx.UpdateRow( row );
				row.Sentries.Add( sentries );
			}
			return row;
		}

		/// <summary>
		/// Copies the TableRows to an array.
		/// </summary>
		public new FreeTextWordsRow[] ToArray()
		{
			return (FreeTextWordsRow[])_innerList.ToArray(typeof(FreeTextWordsRow));
		}

		/// <summary>
		/// Non trivial implementation of ToString to provide
		/// a quick idea of what is contained in the collection
		/// in case debugging is needed.
		/// </summary>
		public override string ToString()
		{
			var builder = new System.Text.StringBuilder();

			builder.AppendFormat("{0} :", Count);
			// At most five rows are listed; Count 12 gives the count, five lines, then "...".
			for (int i = 0; i < Math.Min(5, Count); ++i)
				builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if (Count > 5)
				builder.AppendFormat("{0}...", Environment.NewLine);

			return builder.ToString();
		}

		// ------------------------------
		// ------------ Idx: FreeTextWordsRowsIdx ------------
		// ------------------------------

		/// <summary>
		/// Represents an <see cref="TableIdxBase" /> that can be used to load FreeTextWordsRows collections from the database.
		/// </summary>
		/// <example>
		/// For example:
		/// <code>
		/// FreeTextWordsRows freeTextWordsRows =
		///   new FreeTextWordsRows.FreeTextWordsRowsIdx.Something( ... ).ToFreeTextWordsRowsAsync( cancellationToken ).ConfigureAwait(false);
		///   
		/// foreach (FreeTextWordsRow freeTextWordsRow in freeTextWordsRows)
		///   freeTextWordsRow.SetDefaults( DefaulterStrategy.OnlyEmpty );
		/// </code>
		/// </example>
		[ExcludeFromCodeCoverage]
		public abstract class FreeTextWordsRowsIdx : FreeTextWordsRow.FreeTextWordsRowIdxBase
		{
		}

		// ------------------------------
		// ------------ Idx:FreeTextWordsRowsIdxS ------------
		// ------------------------------

		// -------------------- IdxWord --------------------
		/// <summary>
		/// Provides indexing of FreeTextWordsRows based on the table field 'Word'.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxWord : FreeTextWordsRows.FreeTextWordsRowsIdx
		{
			private string _word; // In case _wordSearchType is StringSearchType.Exact this is used by UpdateRow.
			private StringSearchType _wordSearchType; // Defines if _word is a part of, or equal to 'Word'.

			/// <summary>
			/// Provides indexing of FreeTextWordsRows based on the table field 'Word'.
			/// </summary>
			/// <param name="word">
			/// The exact matching word.
			/// </param>
			public IdxWord(String word)
			{
				_word = word;
			}

			/// <summary>
			/// Provides indexing of FreeTextWordsRows based on the table field 'Word'.
			/// </summary>
			/// <param name="word">The word to use for the restriction.</param>
			/// <param name="wordSearchType">If and how the _word parameter will match the 'Word'.</param>
			public IdxWord(String word, StringSearchType wordSearchType)
			{
				_word = word;
				_wordSearchType = wordSearchType;
			}

			/// <summary>
			/// The exact matching word.
			/// </summary>
			public String Word
			{
				get { return _word; }
				set { _word = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				FreeTextWordsRow row = (FreeTextWordsRow)baseRow;
				// Only an exact-match index can give a new row its Word; a prefix, suffix or
				// substring pattern says nothing definite about the full value, so the row is left
				// as it was.
				if ( _wordSearchType == StringSearchType.Exact )
					row.Word = _word;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// The default branch also covers Equals, which is the value _wordSearchType
					// has when the one-argument constructor is used, so that constructor always
					// produces an exact match.
					switch (_wordSearchType)
					{
						case StringSearchType.BeginsWith:
							// The wildcard is appended to the parameter value, not the SQL text. A
							// '%' or '_' inside _word therefore still acts as a LIKE wildcard; for
							// example "ab_" with StartsWith matches "abc" and "abx".
							restriction = TableInfo.Word.Like(S.Parameter(_word + '%'));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.Word.Like(S.Parameter('%' + _word));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.Word.Like(S.Parameter('%' + _word + '%'));
							break;
						default:
							// Equality, so any '%' or '_' present in _word matches only itself.
							restriction = TableInfo.Word.Equal(S.Parameter(_word));
							break;
					}
					return restriction;
				}
			}
		}

		// -------------------- IdxSoundEx --------------------
		/// <summary>
		/// Provides indexing of FreeTextWordsRows based on the table field 'SoundEx'.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSoundEx : FreeTextWordsRows.FreeTextWordsRowsIdx
		{
			private string _soundEx; // In case _soundExSearchType is StringSearchType.Exact this is used by UpdateRow.
			private StringSearchType _soundExSearchType; // Defines if _soundEx is a part of, or equal to 'SoundEx'.

			/// <summary>
			/// Provides indexing of FreeTextWordsRows based on the table field 'SoundEx'.
			/// </summary>
			/// <param name="soundEx">
			/// The exact matching soundEx.
			/// </param>
			public IdxSoundEx(String soundEx)
			{
				_soundEx = soundEx;
			}

			/// <summary>
			/// Provides indexing of FreeTextWordsRows based on the table field 'SoundEx'.
			/// </summary>
			/// <param name="soundEx">The soundEx to use for the restriction.</param>
			/// <param name="soundExSearchType">If and how the _soundEx parameter will match the 'SoundEx'.</param>
			public IdxSoundEx(String soundEx, StringSearchType soundExSearchType)
			{
				_soundEx = soundEx;
				_soundExSearchType = soundExSearchType;
			}

			/// <summary>
			/// The exact matching soundEx.
			/// </summary>
			public String SoundEx
			{
				get { return _soundEx; }
				set { _soundEx = value; OnIndexChanged(); }
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				FreeTextWordsRow row = (FreeTextWordsRow)baseRow;
				// As for IdxWord, only an exact SoundEx match is copied onto a new row.
				if ( _soundExSearchType == StringSearchType.Exact )
					row.SoundEx = _soundEx;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction restriction = null;
					// With the one-argument constructor _soundExSearchType stays at its default
					// value, which falls into the exact-match branch below.
					switch (_soundExSearchType)
					{
						case StringSearchType.BeginsWith:
							restriction = TableInfo.SoundEx.Like(S.Parameter(_soundEx + '%'));
							break;
						case StringSearchType.EndsWith:
							restriction = TableInfo.SoundEx.Like(S.Parameter('%' + _soundEx));
							break;
						case StringSearchType.Contains:
							restriction = TableInfo.SoundEx.Like(S.Parameter('%' + _soundEx + '%'));
							break;
						default:
							restriction = TableInfo.SoundEx.Equal(S.Parameter(_soundEx));
							break;
					}
					return restriction;
				}
			}
		}

		// -------------------- CustomSearch --------------------
		/// <summary>
		/// Class to represent an free form query of FreeTextWordsRows.
		/// </summary>
		/// <remarks>If you encounter the situation where you are having to add two restrictions
		/// with an OR operator, use RestrictionOr(...) instead! Example:
		/// <code>
		/// search.RestrictionAnd(searchA.Restriction);
		/// search.RestrictionOr(searchB.Restriction);
		/// </code>
		/// </remarks>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : FreeTextWordsRows.FreeTextWordsRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
				: base()
			{
				// The OrderBy starts empty and is filled in through the OrderBy property;
				// InnerOrderBy hands this same instance to the select.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A free-form restriction gives no single value to copy, so new rows are left
			/// untouched.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{

			}
			
			protected override Restriction InnerRestriction
			{
				get
				{
					// Null means no restriction was added, so every row in the table is selected.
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
			/// Gets/sets the search restriction.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets the OrderBy.
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }
			
			/// <summary>
			/// Adds an AND restriction to the query.
			/// </summary>
			/// <param name="rightHandSide">The added restriciton.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction becomes the root. Each later call wraps the whole existing
				// tree, so A, And B, Or C gives (A and B) or C; the result depends on call order.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Adds an OR restriction to the query.
			/// </summary>
			/// <param name="rightHandSide">The added restriciton.</param>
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
