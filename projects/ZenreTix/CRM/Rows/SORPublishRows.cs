/*
 * Typed collection of SORPublishRow objects over TableRowsBase, together with the index classes
 * that choose which rows it holds. Each index supplies a Restriction on one column of the SOR
 * publish table, and an UpdateRow that stamps its key value onto rows created with AddNew. The
 * GetFromIdx helpers and GetFromCustomSearch turn an index into a collection by casting it, and
 * CustomSearch lets callers build any restriction and ordering. Find, FindAll and ForEach scan
 * only the rows already held in the list.
 */
using System;
using System.Text;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{		
	public class SORPublishRows : TableRowsBase 
	{
		internal SORPublishRows(SORPublishRow.SORPublishRowIdxBase idx) : base(idx)
		{
		}

		/// <summary>
		/// Builds the collection for the index and immediately loads its rows through the given
		/// handler factory.
		/// </summary>
		internal SORPublishRows(SORPublishRow.SORPublishRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
		}

		public void ForEach(Action<SORPublishRow> whatToDo)
		{
			foreach(SORPublishRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Returns the first row, in list order, for which condition is true, or null when none
		/// matches or the list is empty.
		/// </summary>
		public SORPublishRow Find(Predicate<SORPublishRow> condition)
		{
			foreach(SORPublishRow row in _innerList)
			{
				if (condition(row) == true)
				{
					return row;
				}
			}
			return null;
		}

		/// <summary>
		/// The result is a new collection created through ClassFactory that holds the same row
		/// objects, so changes to a found row show in both collections.
		/// </summary>
		public SORPublishRows FindAll(Predicate<SORPublishRow> condition)
		{
			SORPublishRows result = CreateNew();
			foreach(SORPublishRow row in _innerList)
			{
				if (condition(row) == true)
				{
					result.Add(row);
				}
			}
			return result;
		}

		public static SORPublishRows CreateNew() 
		{
			return (SORPublishRows)ClassFactory.Create(typeof(SORPublishRows));
		}

		/// <summary>
		/// The cast relies on a user-defined conversion from the index type to SORPublishRows; the
		/// GetFromIdx methods below work the same way.
		/// </summary>
		public static SORPublishRows GetFromCustomSearch(CustomSearch query)
		{
			return (SORPublishRows)query;
		}

		public static SORPublishRows GetFromIdxSORTemplateId(int sORTemplateId) {
			return (SORPublishRows)new IdxSORTemplateId(sORTemplateId);
		}

		public static SORPublishRows GetFromIdxName(string name) {
			return (SORPublishRows)new IdxName(name);
		}

		public static SORPublishRows GetFromIdxAssociateId(int associateId) {
			return (SORPublishRows)new IdxAssociateId(associateId);
		}

		public static SORPublishRows GetFromIdxDefaultLabelLayout(int defaultLabelLayout) {
			return (SORPublishRows)new IdxDefaultLabelLayout(defaultLabelLayout);
		}

		public static SORPublishRows GetFromIdxForceDefault(short forceDefault) {
			return (SORPublishRows)new IdxForceDefault(forceDefault);
		}

		/// <summary>
		/// Reads until the reader is exhausted, adding one row per record, so the reader is left
		/// positioned past its last record.
		/// </summary>
		public static SORPublishRows GetFromReader(SoDataReader reader, SORPublishTableInfo tableInfo)
		{
			SORPublishRows rows = CreateNew();
			while(reader.Read()) {
				rows.Add(SORPublishRow.GetFromReader(reader, tableInfo));
			}
			return rows;
		}

		public abstract class SORPublishRowsIdx : SORPublishRow.SORPublishRowIdxBase
		{
			protected SORPublishRowsIdx()
			{
			}
		}

		/// <summary>
		/// Hides the base indexer to return typed rows; an index outside 0 to Count-1 throws.
		/// </summary>
		public new SORPublishRow this[int index] 
		{
			get {
				return (SORPublishRow)(_innerList[index]);
			}
		}

		public int Add(SORPublishRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this so calls can be chained.
		/// </summary>
		public SORPublishRows AddRange(System.Collections.Generic.IEnumerable<SORPublishRow> rows)
		{
			foreach(var row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// The row comes from CreateChild, so it already carries the index's key value before it is
		/// added to this collection.
		/// </summary>
		public SORPublishRow AddNew()
		{
			SORPublishRow newRow = (SORPublishRow)CreateChild();
			Add(newRow);
			return newRow;
		}

		public void Remove(SORPublishRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// When the collection has an index, the new row's sentries are detached while the index
		/// writes its key values and attached again afterwards, so the row ends up with both the
		/// key value and its original sentries.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			SORPublishRow newRow = (SORPublishRow)ClassFactory.Create(typeof(SORPublishRow));
			if (_idx != null)
			{
				SentryCollection save = RemoveSentriesFrom(newRow);
				_idx.UpdateRow(newRow);
				newRow.Sentries.Add(save);
			}
			return newRow;
		}

		public SORPublishRow[] ToArray()
		{
			return (SORPublishRow[])_innerList.ToArray(typeof(SORPublishRow));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Lists at most five rows: seven rows give "7 :", five row lines and a final "..."
			// line.
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}
			return sb.ToString();
		}

		public sealed class IdxSORTemplateId : SORPublishRowsIdx
		{
			private int	_sORTemplateId;
			public IdxSORTemplateId(int sORTemplateId)
			{
				_sORTemplateId = sORTemplateId;
			}

			/// <summary>
			/// Changing the key also calls OnIndexChanged on the base index.
			/// </summary>
			public int SORTemplateId {
				get {return _sORTemplateId;}
				set {
					_sORTemplateId = value;
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// Copies the key onto a row created through AddNew, so the new row satisfies this
			/// index's restriction.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SORPublishRow)baseRow).SORTemplateId = _sORTemplateId;
			}

			protected override Restriction InnerRestriction {
				get {
					return TableInfo.SORTemplateId.Equal(S.Parameter(_sORTemplateId));
				}
			}
		}

		public sealed class IdxName : SORPublishRowsIdx
		{
			private string	_name;
			private StringSearchType _nameSearchType;
			/// <summary>
			/// Leaves the search type at its enum default value.
			/// </summary>
			public IdxName(string name)
			{
				_name = name;
			}

			public IdxName(string name, StringSearchType nameSearchType)
			{
				_name = name;
				_nameSearchType = nameSearchType;
			}

			public string Name {
				get {return _name;}
				set {
					_name = value;
					OnIndexChanged();
				}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				SORPublishRow row = (SORPublishRow)baseRow;
				// Only an exact search fixes the name; for a pattern search the new row's Name is
				// left unchanged.
				if (_nameSearchType == StringSearchType.Exact)
					row.Name = _name;
			}

			protected override Restriction InnerRestriction {
				get {
					Restriction result = null;
					switch(_nameSearchType)
					{
						// Pattern searches add SQL LIKE wildcards around the name: BeginsWith with
						// "Ab" compares against "Ab%", Contains against "%Ab%".
						case StringSearchType.BeginsWith:{
							result = TableInfo.Name.Like(S.Parameter(_name + "%"));
							break;
						}
						case StringSearchType.EndsWith:{
							result = TableInfo.Name.Like(S.Parameter("%" + _name));
							break;
						}
						case StringSearchType.Contains:{
							result = TableInfo.Name.Like(S.Parameter("%" + _name + "%"));
							break;
						}
						// An exact match compares for equality, so any % or _ in the name is
						// matched literally.
						default:{ // StringSearchType.Exact
							result = TableInfo.Name.Equal(S.Parameter(_name));
							break;
						}
					}
					return result;
				}
			}
		}

		public sealed class IdxAssociateId : SORPublishRowsIdx
		{
			private int _associateId;
			public IdxAssociateId(int associateId)
			{
				_associateId = associateId;
			}

			public int AssociateId {
				get {return _associateId;}
				set {
					_associateId = value;
					OnIndexChanged();
				}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SORPublishRow)baseRow).AssociateId = _associateId;
			}

			protected override Restriction InnerRestriction {
				get {
					return TableInfo.AssociateId.Equal(S.Parameter(_associateId));
				}
			}
		}

		public sealed class IdxDefaultLabelLayout : SORPublishRowsIdx
		{
			private int _defaultLabelLayout;
			public IdxDefaultLabelLayout(int defaultLabelLayout)
			{
				_defaultLabelLayout = defaultLabelLayout;
			}

			public int DefaultLabelLayout {
				get {return _defaultLabelLayout;}
				set {
					_defaultLabelLayout = value;
					OnIndexChanged();
				}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SORPublishRow)baseRow).DefaultLabelLayout = _defaultLabelLayout;
			}

			protected override Restriction InnerRestriction {
				get {
					return TableInfo.DefaultLabelLayout.Equal(S.Parameter(_defaultLabelLayout));
				}
			}
		}

		public sealed class IdxForceDefault : SORPublishRowsIdx
		{
			private short _forceDefault;
			public IdxForceDefault(short forceDefault)
			{
				_forceDefault = forceDefault;
			}

			public short ForceDefault {
				get {return _forceDefault;}
				set {
					_forceDefault = value;
					OnIndexChanged();
				}
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SORPublishRow)baseRow).ForceDefault = _forceDefault;
			}

			protected override Restriction InnerRestriction {
				get {
					// The short key is widened to int for the parameter.
					return TableInfo.ForceDefault.Equal(S.Parameter((int)_forceDefault));
				}
			}
		}

		public sealed class CustomSearch : SORPublishRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Creates the ordering object that callers extend through the OrderBy property.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, so rows added through AddNew to a custom-search collection get no
			/// preset values.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// Stays null until a restriction is set or added.
			/// </summary>
			protected override Restriction InnerRestriction {
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy {
				get { return _orderBy; }
			}

			public Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy {
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call only stores the condition; later calls combine the whole accumulated
			/// restriction with the new one, so RestrictionAnd(a), RestrictionAnd(b),
			/// RestrictionOr(c) yields a.And(b).Or(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide) 
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Same accumulation as RestrictionAnd, joining with Or instead.
			/// </summary>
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
