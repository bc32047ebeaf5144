/*
 * Provides a typed collection of SORField rows on top of TableRowsBase, plus the index classes
 * that decide which rows a collection holds. Each index class supplies a SQL restriction for
 * loading and an UpdateRow method that writes its key values into rows created through AddNew. The
 * static GetFrom methods convert an index object into a collection through an explicit conversion
 * on the index type. CustomSearch lets callers build their own restriction and ordering before
 * that conversion.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

using ZenreTix;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.IO;
using ZenreTix.Util;
using ZenreTix.Data.SQL.Functions;
using System.Collections.Generic;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows {
	// Table: SORField
	public class SORFieldRows : TableRowsBase {
		internal SORFieldRows(SORFieldRow.SORFieldRowIdxBase idx) : base(idx) {
		}
	
		/// <summary>
		/// Rows are loaded straight away with the given handler factory, rather than left for a
		/// later call.
		/// </summary>
		internal SORFieldRows(SORFieldRow.SORFieldRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx) {
			this.RowsLoad(tableRowHandlerFactory);
		}

		/// <summary>
		/// These members hide the base versions with `new` to take SORFieldRow-typed delegates.
		/// Calls made through a TableRowsBase reference still reach the base members.
		/// </summary>
		public new void ForEach(Action<SORFieldRow> whatToDo) {
			foreach (SORFieldRow row in _innerList) {
				whatToDo(row);
			}
		}

		/// <summary>
		/// Returns the first matching row in list order, or null when nothing matches or the list
		/// is empty.
		/// </summary>
		public new SORFieldRow Find(Predicate<SORFieldRow> condition) {
			foreach (SORFieldRow row in _innerList) {
				if (condition(row)) {
					return row;
				}
			}
			return null;
		}

		/// <summary>
		/// The subset is a fresh collection from CreateNew with no index attached, so rows added to
		/// it later through AddNew get no key values set.
		/// </summary>
		public SORFieldRows FindAll(Predicate<SORFieldRow> condition) {
			var subset = CreateNew();
			foreach (SORFieldRow row in _innerList) {
				if (condition(row)) {
					subset.Add(row);
				}
			}
			return subset;
		}
	
		public static SORFieldRows CreateNew() {
			// The instance comes from ClassFactory rather than a constructor, and the cast throws
			// if the factory returns anything that is not a SORFieldRows.
			return (SORFieldRows)ClassFactory.Create(typeof(SORFieldRows));
		}
		
		public static SORFieldRows GetFromCustomSearch(CustomSearch query) {
			return (SORFieldRows)query;
		}
		
		public static SORFieldRows GetFromIdxSORSectionId(int sORSectionId) {
			return (SORFieldRows)(new IdxSORSectionId(sORSectionId));
		}
		/// <summary>
		/// The one-argument IdxFieldType leaves its search type at the enum's default value, so the
		/// match is a plain LIKE on the given text.
		/// </summary>
		public static SORFieldRows GetFromIdxFieldType(string fieldType) {
			return (SORFieldRows)(new IdxFieldType(fieldType));
		}
		public static SORFieldRows GetFromIdxVisible(short visible) {
			return (SORFieldRows)(new IdxVisible(visible));
		}
		
		/// <summary>
		/// Reads the reader to its end, so an exhausted or empty reader yields an empty collection.
		/// </summary>
		public static SORFieldRows GetFromReader(SoDataReader reader, SORFieldTableInfo tableInfo) {
			var newCollection = CreateNew();
			while (reader.Read()) {
				newCollection.Add(SORFieldRow.GetFromReader(reader, tableInfo));
			}
			return newCollection;
		}

		public SORFieldRow this[int index] {
			get { return (SORFieldRow)_innerList[index]; }
		}
		
		public new int Add(SORFieldRow row) {
			return base.Add(row);
		}

		public SORFieldRows AddRange(IEnumerable<SORFieldRow> rows) {
			foreach(var row in rows) {
				this.Add(row);
			}
			return this;
		}
		
		public SORFieldRow AddNew() {
			var newRow = (SORFieldRow)CreateChild();
			base.Add(newRow);
			return newRow;
		}
		
		
		public void Remove(SORFieldRow row) {
			base.Remove(row);
		}

		/// <summary>
		/// Sentries are taken off the new row while the index writes its key values, then added
		/// back, so the key assignment happens without them. With no index, the row is returned
		/// unchanged.
		/// </summary>
		protected override TableRowBase CreateChild() {
			var row = (SORFieldRow)ClassFactory.Create(typeof(SORFieldRow));
			if (_idx != null) {
				SentryCollection sentries = this.RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}
	
		public SORFieldRow[] ToArray() {
			return (SORFieldRow[])_innerList.ToArray(typeof(SORFieldRow));
		}
		
		/// <summary>
		/// Shows the count and at most the first five rows. For example, seven rows produce "7 :",
		/// five row lines and a final "...".
		/// </summary>
		public override string ToString() {
			var stringBuilder = new System.Text.StringBuilder();
			
			stringBuilder.AppendFormat("{0} :", this.Count);
			
			for (int i = 0; i < Math.Min(5, Count); ++i) {
				stringBuilder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			
			if (this.Count > 5) {
				stringBuilder.AppendFormat("{0}{1}", Environment.NewLine, "...");
			}
			
			
			return stringBuilder.ToString();
		}

		// Index classes

		public abstract class SORFieldRowsIdx : SORFieldRow.SORFieldRowIdxBase {
			protected SORFieldRowsIdx() : base() { }
		}

		// Index class IdxSORSectionId
		public sealed class IdxSORSectionId : SORFieldRowsIdx {
			int _sORSectionId;
			public IdxSORSectionId(int sORSectionId) : base() {
				_sORSectionId = sORSectionId;
			}

			public int SORSectionId {
				get { return _sORSectionId; }
				// Changing the key notifies the base through OnIndexChanged, so the collection is
				// not left describing the old key.
				set {
					_sORSectionId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow) {
				var row = (SORFieldRow)baseRow;
				row.SORSectionId = _sORSectionId;
			}

			protected override Restriction InnerRestriction {
				get {
					return TableInfo.SORSectionId.Equal(S.Parameter(_sORSectionId));
				}
			}
		}
		// Index class IdxFieldType
		public sealed class IdxFieldType : SORFieldRowsIdx {
			string _fieldType;
			StringSearchType _fieldTypeSearchType;
			public IdxFieldType(string fieldType) : base() {
				_fieldType = fieldType;
			}
			public IdxFieldType(string fieldType, StringSearchType fieldTypeSearchType) : base() {
				_fieldType = fieldType;
				_fieldTypeSearchType = fieldTypeSearchType;
			}

			public string FieldType {
				get { return _fieldType; }
				set {
					_fieldType = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Only an exact search names a single value, so other search types leave FieldType
			/// unset on new rows. With the one-argument constructor, the stamp happens only if
			/// Exact is the enum's default value.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow) {
				var row = (SORFieldRow)baseRow;
				if (_fieldTypeSearchType == StringSearchType.Exact)
					row.FieldType = _fieldType;
			}

			protected override Restriction InnerRestriction {
				get {
					Restriction r = null;
					// The value is wrapped in wildcards according to the search type. For example,
					// "Num" with BeginsWith becomes the LIKE pattern "Num%". The default branch
					// passes the value unchanged, so any wildcards it contains still take effect.
					switch (_fieldTypeSearchType)
					{
						
						case StringSearchType.BeginsWith:
							r = TableInfo.FieldType.Like(S.Parameter(_fieldType + "%"));
							break;
						case StringSearchType.EndsWith:
							r = TableInfo.FieldType.Like(S.Parameter("%" + _fieldType));
							break;
						case StringSearchType.Contains:
							r = TableInfo.FieldType.Like(S.Parameter("%" + _fieldType + "%"));
							break;
						default:
							r = TableInfo.FieldType.Like(S.Parameter(_fieldType));
							break;
					}
					return r;
				}
			}
		}
		// Index class IdxVisible
		public sealed class IdxVisible : SORFieldRowsIdx {
			short _visible;
			public IdxVisible(short visible) : base() {
				_visible = visible;
			}

			public short Visible {
				get { return _visible; }
				set {
					_visible = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow) {
				var row = (SORFieldRow)baseRow;
				row.Visible = _visible;
			}

			protected override Restriction InnerRestriction {
				get {
					return TableInfo.Visible.Equal(S.Parameter(_visible));
				}
			}
		}

		/// <summary>
		/// Handle custom searches of SORField.
		/// </summary>
		public sealed class CustomSearch : SORFieldRowsIdx {
			Restriction _restriction;
			OrderBy _orderBy;
			
			public CustomSearch() : base() {
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom restriction has no single key to copy, so rows from AddNew are left as
			/// created.
			/// </summary>
			public override void UpdateRow(TableRowBase row) { }

			/// <summary>
			/// This stays null until a restriction is set or combined.
			/// </summary>
			protected override Restriction InnerRestriction {
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy {
				get { return _orderBy; }
			}

			/// <summary>
			/// Set up the where clause for the select using ZenreTix.Data.SQL syntax.
			/// </summary>
			public Restriction Restriction {
				set { _restriction = value; }
				get { return _restriction; }
			}
			
			/// <summary>
			/// Set up the order by clause for the select using ZenreTix.Data.SQL syntax.
			/// </summary>
			public OrderBy OrderBy {
				get { return _orderBy; }
			}
			
			/// <summary>
			/// The first call just stores its argument; later calls chain onto what is there. For
			/// example, RestrictionAnd(a) followed by RestrictionOr(b) gives a.Or(b), built
			/// strictly left to right.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide) {
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			public void RestrictionOr(Restriction rightHandSide) {		
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
