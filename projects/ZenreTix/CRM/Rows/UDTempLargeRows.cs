#pragma warning disable 260
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using System.Threading;
	using System.Threading.Tasks;
	using ZenreTix;
	using ZenreTix.Collections;
	using ZenreTix.CRM;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Policy;
	using ZenreTix.CRM.Security;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Data.Schema;
	using ZenreTix.Exceptions;
	using ZenreTix.SoNet;
	using ZenreTix.Util;

	/// <summary>Represents multiple UDTempLargerows</summary>
	[ExcludeFromCodeCoverage]
	public class UDTempLargeRows : TableRowsBase
	{
		internal UDTempLargeRows(UDTempLargeRow.UDTempLargeRowIdxBase idx)
			: base(idx)
		{ }
		/// <summary>
		/// Applies the given delegate the item in the list.
		/// </summary>
		/// <param name="whatToDo">the delegate to apply</param>
		public void ForEach(Action<UDTempLargeRow> whatToDo)
		{
			foreach (UDTempLargeRow current in _innerList)
			{
				whatToDo(current);
			}
		}
		/// <summary>
		/// Find the first UDTempLargerow in the list based on a predicate
		/// </summary>
		/// <param name="condition">the condition to meet</param>
		/// <returns>the first UDTempLargeRow that meets the condition</returns>
		public UDTempLargeRow Find(Predicate<UDTempLargeRow> condition)
		{
			foreach (UDTempLargeRow current in _innerList)
			{
				if (condition(current))
				{
					return current;
				}
			}
			return null;
		}
		/// <summary>
		/// Finds all Rows satisfying the given condition
		/// </summary>
		/// <param name="condition">The condition to be met.</param>
		/// <returns>Rows satisfying the condition.</returns>
		public UDTempLargeRows FindAll(Predicate<UDTempLargeRow> condition)
		{
			// The result is a new collection built through the factory, and it holds the same row
			// objects, not copies of them.
			UDTempLargeRows collection = CreateNew();
			foreach (UDTempLargeRow current in _innerList)
			{
				if (condition(current))
				{
					collection.Add(current);
				}
			}
			return collection;
		}
		/// <summary>
		/// Create an empty UDTempLargeRows list.
		/// </summary>
		/// <returns>An empty list of UDTempLargeRows.</returns>
		public static UDTempLargeRows CreateNew()
		{
			return (UDTempLargeRows)ZenreTix.Factory.ClassFactory.Create(typeof(UDTempLargeRows));
		}
		/// <summary>
		/// Gets the udTempLargerows from a custom search query
		/// </summary>
		/// <param name="query">The custom search query to use.</param>
		/// <param name="cancellationToken"></param>
		/// <returns>The resulting udTempLargerows</returns>
		public static async Task<UDTempLargeRows> GetFromCustomSearchAsync(UDTempLargeRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToUDTempLargeRowsAsync(cancellationToken);
		}
		/// <summary>
		/// Creates udtempLargerows from an SoDataReader. Mostly used by infrastructure.
		/// For each row, call <see cref="UDTempLargeRow.GetFromReader(SoDataReader,UDTempLargeTableInfo)"/>.
		/// </summary>
		/// <param name="reader">The reader to use as data source.</param>
		/// <param name="tableInfo">The definition of the UDTempLargeTable.</param>
		/// <param name="cancellationToken"></param>
		/// <returns>The loaded udtempLargerows</returns>
		public static async Task<UDTempLargeRows> GetFromReaderAsync(SoDataReader reader, UDTempLargeTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
		{
			UDTempLargeRows rows = CreateNew();
			// Every row left in the reader is read, so the caller has to position the reader
			// before the first row it wants.
			while (await reader.ReadAsync(cancellationToken))
			{
				rows.Add(UDTempLargeRow.GetFromReader(reader, tableInfo));
			}
			return rows;
		}
		/// <summary>
		/// Gives access to the UDTempLargeRow with the given index.
		/// </summary>
		public UDTempLargeRow this[int index]
		{
			get
			{
				return (UDTempLargeRow)_innerList[index];
			}
		}
		/// <summary>
		/// Adds the given udtempLargerow.
		/// </summary>
		/// <param name="row">The udtempLargerow to add</param>
		/// <returns>The number of items in the collection after the object was added.</returns>
		public int Add(UDTempLargeRow row)
		{
			return base.Add(row);
		}
		/// <summary>
		/// Adds all the provided rows to this udtempLargerows instance.
		/// </summary>
		/// <param name="rows">The rows to add</param>
		public UDTempLargeRows AddRange(IEnumerable<UDTempLargeRow> rows)
		{
			foreach (UDTempLargeRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}
		/// <summary>
		/// Creates a new UDTempLargerow and adds it to the collection.
		/// </summary>
		/// <returns></returns>
		public UDTempLargeRow AddNew()
		{
			UDTempLargeRow newInstance = (UDTempLargeRow)CreateChild();
			base.Add(newInstance);
			return newInstance;
		}
		/// <summary>
		/// Removes the given udtempLargerow.
		/// </summary>
		/// <param name="row">THe udtempLargerow to remove.</param>
		public void Remove(UDTempLargeRow row)
		{
			base.Remove(row);
		}
		/// <summary>
		/// Returns a UDTempLargerow instance initialized with persisted field values from the DataRow's UDTempLarge select that can be included in the set of instances in this Rows collection.
		/// The returned instance will live in the index space defined by this Rows instance.
		/// </summary>
		/// <returns>A new UDTempLargerow.</returns>
		protected override TableRowBase CreateChild()
		{
			// New children are created through the factory so that any registered subclass is
			// used. The index then fills in its key, for example the id from IdxUdtempLargeId.
			UDTempLargeRow row = (UDTempLargeRow)ZenreTix.Factory.ClassFactory.Create(typeof(UDTempLargeRow));
			if (_idx != null)
			{
				// The sentries are taken off the row before the index updates it and put back
				// afterwards, so the index update runs without the field-right checks that would
				// otherwise apply to it.
				SentryCollection savedSentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(savedSentries);
			}
			return row;
		}
		/// <summary>
		/// Converts the internal list to an array of UDTempLargerows
		/// </summary>
		public UDTempLargeRow[] ToArray()
		{
			return (UDTempLargeRow[])_innerList.ToArray(typeof(UDTempLargeRow));
		}
		/// <summary>Returns a string representation of this instance</summary>
		public override string ToString()
		{
			StringBuilder bld = new StringBuilder();
			bld.AppendFormat("{0} :", Count);
			// At most five rows are listed, followed by "..." when there are more; for example, 8
			// rows print the count, rows 0 to 4, then "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				bld.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				bld.AppendFormat("{0}...", System.Environment.NewLine);
			}
			return bld.ToString();
		}
		/// <summary>
		/// An abstract class representing an index for UDTempLargeRows
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class UDTempLargeRowsIdx : UDTempLargeRow.UDTempLargeRowIdxBase
		{
			/// <summary>
			/// Creates a new instance of the UDTempLargeRowsIdx class.
			/// </summary>
			protected UDTempLargeRowsIdx()
			{ }
		}
		/// <summary>
		/// Index built from a custom search query.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDTempLargeRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			/// <summary>
			/// Creates a new custom search query instance.
			/// </summary>
			public CustomSearch()
			{
				// The order-by starts empty and has no setter, so callers add to this object
				// instead of replacing it.
				this._orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// You should never call this method, it is part of infrastructure.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// no-op.
			}
			protected override Restriction InnerRestriction
			{
				get
				{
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
			/// Alters or retrieves the custom restriction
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
			/// Alters or retrieves the custom orderby
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			/// <summary>
			/// Enables you to add extra restrictions to the custom search.
			/// </summary>
			/// <param name="rightHandSide">The restriction to append with and.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole restriction, so the first call to
				// RestrictionAnd or RestrictionOr ignores which of the two it is.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				// Each call combines everything added so far with the new part, so a call to And
				// after a call to Or groups as (a Or b) And c.
				_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			/// Enables you to add extra restrictions to the custom search.
			/// </summary>
			/// <param name="rightHandSide">The restriction to append with or.</param>
			public void RestrictionOr(Restriction rightHandSide)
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
	/// <summary>
	/// Represents a UDTempLargerow
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class UDTempLargeRow : TableRowBase
	{
		//Contains the columns info
		private UDTempLargeTableInfo _tableInfo;
		#region Private and Protected vars
		// UDTempLarge
		protected int _persistedUdtempLargeId;
		protected int _currentUdtempLargeId;
		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched without regard to case and with underscores removed, so
				// "String_41" and "STRING41" both reach String41.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "udtemplargeid":
						return this.UdtempLargeId;
					case "string41":
						return this.String41;
					case "string42":
						return this.String42;
					case "string43":
						return this.String43;
					case "string44":
						return this.String44;
					case "string45":
						return this.String45;
					case "string46":
						return this.String46;
					case "string47":
						return this.String47;
					case "string48":
						return this.String48;
					case "string49":
						return this.String49;
					default:
						// An unknown name throws instead of returning null, so a mistyped field
						// name shows up at once.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "udtemplargeid":
						// The key can only be set through SetPrimaryKey or an index, never by
						// field name.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "string41":
						// The cast throws for a value that is not a string; a null value passes
						// through and is stored as null.
						this.String41 = (string)value;
						break;
					case "string42":
						this.String42 = (string)value;
						break;
					case "string43":
						this.String43 = (string)value;
						break;
					case "string44":
						this.String44 = (string)value;
						break;
					case "string45":
						this.String45 = (string)value;
						break;
					case "string46":
						this.String46 = (string)value;
						break;
					case "string47":
						this.String47 = (string)value;
						break;
					case "string48":
						this.String48 = (string)value;
						break;
					case "string49":
						this.String49 = (string)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		/// <summary>
		/// This follows the same name rules as the indexer's setter, and the key is refused in the
		/// same way.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "udtemplargeid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "string41":
					this.String41 = (string)value;
					break;
				case "string42":
					this.String42 = (string)value;
					break;
				case "string43":
					this.String43 = (string)value;
					break;
				case "string44":
					this.String44 = (string)value;
					break;
				case "string45":
					this.String45 = (string)value;
					break;
				case "string46":
					this.String46 = (string)value;
					break;
				case "string47":
					this.String47 = (string)value;
					break;
				case "string48":
					this.String48 = (string)value;
					break;
				case "string49":
					this.String49 = (string)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// A persisted row must belong to this exact TableInfo instance, while a new row only
			// needs to match the same table, because a new row may carry table info from a
			// different source. Any other table gives null here instead of an exception.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "udtemplargeid":
						// Without read right the key reads as 0, which is the same value IsNew
						// treats as "not yet stored", so callers cannot tell a hidden key from a
						// new row by this value alone.
						return _sentries.FieldRight(_tableInfo.UdtempLargeId).CanDo(EFieldRight.Read) ? _persistedUdtempLargeId : 0;
					case "string41":
						// Without read right each text field reads as an empty string rather than
						// failing, which looks the same as a stored empty value;
						// IsPersistedFieldValueKnown is the way to tell the two apart.
						if (!_sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString41;
					case "string42":
						if (!_sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString42;
					case "string43":
						if (!_sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString43;
					case "string44":
						if (!_sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString44;
					case "string45":
						if (!_sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString45;
					case "string46":
						if (!_sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString46;
					case "string47":
						if (!_sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString47;
					case "string48":
						if (!_sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString48;
					case "string49":
						if (!_sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read))
							return string.Empty;
						return _persistedString49;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// This uses the same table test as GetPersistedFieldValue, so a field counts as known
			// exactly when that method would return its real persisted value.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "udtemplargeid":
						return _sentries.FieldRight(_tableInfo.UdtempLargeId).CanDo(EFieldRight.Read);
					case "string41":
						return _sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read);
					case "string42":
						return _sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read);
					case "string43":
						return _sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read);
					case "string44":
						return _sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read);
					case "string45":
						return _sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read);
					case "string46":
						return _sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read);
					case "string47":
						return _sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read);
					case "string48":
						return _sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read);
					case "string49":
						return _sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read);
					default:
						// An unknown field name returns false here, whereas GetPersistedFieldValue
						// throws for the same name.
						return false;
				}
			}
			else
				return false;
		}
		// String41
		protected string _persistedString41 = string.Empty;
		protected string _persistedString42 = string.Empty;
		protected string _persistedString43 = string.Empty;
		protected string _persistedString44 = string.Empty;
		protected string _persistedString45 = string.Empty;
		protected string _persistedString46 = string.Empty;
		protected string _persistedString47 = string.Empty;
		protected string _persistedString48 = string.Empty;
		protected string _persistedString49 = string.Empty;
		protected string _currentString41 = string.Empty;
		protected string _currentString42 = string.Empty;
		protected string _currentString43 = string.Empty;
		protected string _currentString44 = string.Empty;
		protected string _currentString45 = string.Empty;
		protected string _currentString46 = string.Empty;
		protected string _currentString47 = string.Empty;
		protected string _currentString48 = string.Empty;
		protected string _currentString49 = string.Empty;
		#endregion
		#region Constructors
		/// <summary>
		/// Intializes a new instance of the UDTempLargeRow class.
		/// </summary>
		protected internal UDTempLargeRow(UDTempLargeRowIdxBase idx)
			: base(idx)
		{
			// A row built for an index takes that index's table info so its fields match the
			// query; without an index it falls back to the shared definition.
			if (idx != null)
			{
				this._tableInfo = idx.TableInfo;
			}
			else
			{
				this._tableInfo = TablesInfo.GetUDTempLargeTableInfo();
			}
		}
		#endregion
		#region Factory methods
		/// <summary>
		/// Returns a new UDTempLargerow instance. This method does not initialize any persisted or current field values in the returned udtempLargerow instance.
		/// </summary>
		public static UDTempLargeRow CreateNew()
		{
			return (UDTempLargeRow)ZenreTix.Factory.ClassFactory.Create(typeof(UDTempLargeRow));
		}
		/// <summary>
		/// This method is part of infrastructure. It is used to create udtempLargerows from datatables.
		/// </summary>
		/// <returns>A udtempLargerow loaded from the reader's current row, or a blank one if the primary key is null.</returns>
		public static UDTempLargeRow GetFromReader(SoDataReader reader, UDTempLargeTableInfo tableInfo)
		{
			UDTempLargeRow row = CreateNew();
			// Load from reader only when PK is not null
			if (reader[tableInfo.UdtempLargeId] != null)
				row.Load(reader, tableInfo);
			return row;
		}
		/// <summary>
		/// Returns a new udtempLargerow based on what comes out of the given query.
		/// </summary>
		/// <returns>The newly initialized udtempLargerow.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<UDTempLargeRow> GetFromCustomSearchAsync(UDTempLargeRow.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToUDTempLargeRowAsync(cancellationToken);
		}
		/// <summary>
		/// Returns a new udtempLargerow based on the given idx.
		/// </summary>
		/// <returns>The newly initialized udtempLargerow.</returns>
		public static async Task<UDTempLargeRow> GetFromIdxUdtempLargeIdAsync(int udtempLargeId, CancellationToken cancellationToken = default(CancellationToken))
		{
			UDTempLargeRow.IdxUdtempLargeId idx = new UDTempLargeRow.IdxUdtempLargeId(udtempLargeId);
			return await idx.ToUDTempLargeRowAsync(cancellationToken);
		}
		#endregion
		#region Properties
		/// <summary>
		/// The schema for this row
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}
		/// <summary>
		/// Retrieves the schema for indiviual fields in this row.
		/// </summary>
		public UDTempLargeTableInfo UDTempLargeTableInfo
		{
			get { return _tableInfo; }
		}
		/// <summary>
		/// Sets the defaults for this udtempLargerow.
		/// </summary>
		/// <param name="strategy">The defaulting strategy to use.</param>
		/// <param name="cancellationToken"></param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		public override string ToString()
		{
			string tmp = "UDTempLarge ";
			if (IsNew) tmp += "[New] ";
			if (IsDirty) tmp += "[Dirty] ";
			tmp += "(" + this.UdtempLargeId.ToString() + ") ";
			// String41
			if (_currentString41 != string.Empty)
				tmp += _currentString41 + ", ";
			// String42
			if (_currentString42 != string.Empty)
				tmp += _currentString42 + ", ";
			// String43
			if (_currentString43 != string.Empty)
				tmp += _currentString43 + ", ";
			// String44
			if (_currentString44 != string.Empty)
				tmp += _currentString44 + ", ";
			// String45
			if (_currentString45 != string.Empty)
				tmp += _currentString45 + ", ";
			// String46
			if (_currentString46 != string.Empty)
				tmp += _currentString46 + ", ";
			// String47
			if (_currentString47 != string.Empty)
				tmp += _currentString47 + ", ";
			// String48
			if (_currentString48 != string.Empty)
				tmp += _currentString48 + ", ";
			// String49
			if (_currentString49 != string.Empty)
				tmp += _currentString49 + ", ";
			return tmp;
		}
		/// <summary>
		/// Property to get the primary key value.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// This is the current key rather than the persisted one, so it reflects a key given by
			// SetPrimaryKey or an index before the first save.
			get { return S.Parameter(Convert.ToInt32(_currentUdtempLargeId)); }
		}
		/// <summary>
		/// Property to get the primary key.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.UdtempLargeId; }
		}
		/// <summary>
		/// Is this a new udtempLargerow?
		/// </summary>
		public override bool IsNew
		{
			// A stored key of 0 marks the row as new. Loading a row whose key is really 0 would
			// therefore make it count as new and be inserted again.
			get { return _persistedUdtempLargeId == 0; }
		}
		public override void SetRowAsNew()
		{
			// Setting the current key to -1 while the persisted key is 0 makes IsDirty true, so a
			// reset row is always saved as an insert even if no text field has changed.
			_persistedUdtempLargeId = 0;
			_currentUdtempLargeId = -1;
		}
		/// <summary>
		/// A udtempLargerow is dirty if any of its current column values are different from the persisted values.
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
				// Comparison is by string value, and null is not equal to empty, so changing a
				// field from "" to null makes the row dirty.
				return
					(_currentUdtempLargeId != _persistedUdtempLargeId) ||
					(_currentString41 != _persistedString41) ||
					(_currentString42 != _persistedString42) ||
					(_currentString43 != _persistedString43) ||
					(_currentString44 != _persistedString44) ||
					(_currentString45 != _persistedString45) ||
					(_currentString46 != _persistedString46) ||
					(_currentString47 != _persistedString47) ||
					(_currentString48 != _persistedString48) ||
					(_currentString49 != _persistedString49)
;
			}
		}
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection col = new ArgumentParameterCollection();
				// An insert sends every column, including the current key, which is -1 after
				// SetRowAsNew unless SetPrimaryKey or an index has replaced it. An update sends
				// only the text fields that differ from their persisted value and never sends the
				// key.
				if (this.IsNew)
				{
					col[_tableInfo.UdtempLargeId] = S.Parameter(_currentUdtempLargeId);
					col[_tableInfo.String41] = S.Parameter(_currentString41);
					col[_tableInfo.String42] = S.Parameter(_currentString42);
					col[_tableInfo.String43] = S.Parameter(_currentString43);
					col[_tableInfo.String44] = S.Parameter(_currentString44);
					col[_tableInfo.String45] = S.Parameter(_currentString45);
					col[_tableInfo.String46] = S.Parameter(_currentString46);
					col[_tableInfo.String47] = S.Parameter(_currentString47);
					col[_tableInfo.String48] = S.Parameter(_currentString48);
					col[_tableInfo.String49] = S.Parameter(_currentString49);
				}
				else
				{
					// An update must not move the row to a different key. If SetPrimaryKey or
					// IdxUdtempLargeId.UpdateRow has changed the current key of a stored row,
					// building the update fails here rather than writing to the wrong row.
					if (_currentUdtempLargeId != _persistedUdtempLargeId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDTempLarge.UdtempLargeId) should be the same for an SQL UPDATE command!", true);
					if (_currentString41 != _persistedString41)
						col[_tableInfo.String41] = S.Parameter(_currentString41);
					if (_currentString42 != _persistedString42)
						col[_tableInfo.String42] = S.Parameter(_currentString42);
					if (_currentString43 != _persistedString43)
						col[_tableInfo.String43] = S.Parameter(_currentString43);
					if (_currentString44 != _persistedString44)
						col[_tableInfo.String44] = S.Parameter(_currentString44);
					if (_currentString45 != _persistedString45)
						col[_tableInfo.String45] = S.Parameter(_currentString45);
					if (_currentString46 != _persistedString46)
						col[_tableInfo.String46] = S.Parameter(_currentString46);
					if (_currentString47 != _persistedString47)
						col[_tableInfo.String47] = S.Parameter(_currentString47);
					if (_currentString48 != _persistedString48)
						col[_tableInfo.String48] = S.Parameter(_currentString48);
					if (_currentString49 != _persistedString49)
						col[_tableInfo.String49] = S.Parameter(_currentString49);
				}
				return col;
			}
		}
		/// <summary>
		/// Gets the udtempLargerowId.
		/// </summary>
		/// <value>Retrieves the value of the property.</value>
		public virtual Int32 UdtempLargeId
		{
			get { return _currentUdtempLargeId; }
		}
		/// <summary>
		/// Alters or retrieves the String41.
		/// </summary>
		public virtual string String41
		{
			get { return _currentString41; }
			set
			{
				// A write only happens when the value changes. Writing the persisted value back
				// makes the row clean again without any extra tracking.
				if (_currentString41 != value) {
					_currentString41 = value;
				}
			}
		}
		/// <summary>
		/// Alters or retrieves the String42.
		/// </summary>
		public virtual string String42
		{
			get { return _currentString42; }
			set
			{
				if (_currentString42 != value) {
					_currentString42 = value;
				}
			}
		}
		/// <summary>
		/// Alters or retrieves the String43.
		/// </summary>
		public virtual string String43
		{
			get { return _currentString43; }
			set
			{
				if (_currentString43 != value) {
					_currentString43 = value;
				}
			}
		}
		/// <summary>
		/// Alters or retrieves the String44.
		/// </summary>
		public virtual string String44
		{
			get { return _currentString44; }
			set
			{
				if (_currentString44 != value) {
					_currentString44 = value;
				}
			}
		}
		/// <summary>
		/// Alters or retrieves the String45.
		/// </summary>
		public virtual string String45
		{
			get { return _currentString45; }
			set
			{
				if (_currentString45 != value) {
					_currentString45 = value;
				}
			}
		}
		/// <summary>
		/// Alters or retrieves the String46.
		/// </summary>
		public virtual string String46
		{
			get { return _currentString46; }
			set
			{
				if (_currentString46 != value) {
					_currentString46 = value;
				}
			}
		}
		/// <summary>
		/// Alters or retrieves the String47.
		/// </summary>
		public virtual string String47
		{
			get { return _currentString47; }
			set
			{
				if (_currentString47 != value) {
					_currentString47 = value;
				}
			}
		}
		/// <summary>
		/// Alters or retrieves the String48.
		/// </summary>
		public virtual string String48
		{
			get { return _currentString48; }
			set
			{
				if (_currentString48 != value) {
					_currentString48 = value;
				}
			}
		}
		/// <summary>
		/// Alters or retrieves the String49.
		/// </summary>
		public virtual string String49
		{
			get { return _currentString49; }
			set
			{
				if (_currentString49 != value) {
					_currentString49 = value;
				}
			}
		}
		#endregion
		#region Persistence overloads
		protected override void Reset()
		{
			// UDTempLarge
			this._currentUdtempLargeId = _persistedUdtempLargeId;
			// String41
			this._currentString41 = _persistedString41;
			this._currentString42 = _persistedString42;
			this._currentString43 = _persistedString43;
			this._currentString44 = _persistedString44;
			this._currentString45 = _persistedString45;
			this._currentString46 = _persistedString46;
			this._currentString47 = _persistedString47;
			this._currentString48 = _persistedString48;
			this._currentString49 = _persistedString49;
		}
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced with the one the reader was built with, so later
			// field-right lookups use the same FieldInfo objects as the query did.
			_tableInfo = (UDTempLargeTableInfo)tableInfo;
			// These casts assume the reader returns an int key and string text columns. A null
			// text value becomes a null string, which then differs from an empty string in IsDirty
			// and ToString.
			_persistedUdtempLargeId = (int)reader[_tableInfo.UdtempLargeId];
			_persistedString41 = (string)reader[_tableInfo.String41];
			_persistedString42 = (string)reader[_tableInfo.String42];
			_persistedString43 = (string)reader[_tableInfo.String43];
			_persistedString44 = (string)reader[_tableInfo.String44];
			_persistedString45 = (string)reader[_tableInfo.String45];
			_persistedString46 = (string)reader[_tableInfo.String46];
			_persistedString47 = (string)reader[_tableInfo.String47];
			_persistedString48 = (string)reader[_tableInfo.String48];
			_persistedString49 = (string)reader[_tableInfo.String49];
			// Reset copies every persisted value into its current field, so a freshly loaded row
			// is never dirty.
			Reset();
		}
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentUdtempLargeId = primaryKey;
		}
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// UDTempLarge
				if (((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate)))
				{
				_persistedUdtempLargeId = _currentUdtempLargeId;
				// String41
				_persistedString41 = _currentString41;
				_persistedString42 = _currentString42;
				_persistedString43 = _currentString43;
				_persistedString44 = _currentString44;
				_persistedString45 = _currentString45;
				_persistedString46 = _currentString46;
				_persistedString47 = _currentString47;
				_persistedString48 = _currentString48;
				_persistedString49 = _currentString49;
				}
			}
			// The base handler runs after the persisted values have been updated, so anything it
			// triggers already sees the row as clean.
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion
		#region Validation
		/// <summary>
		/// This is a partial validation hook for UDTempLargeRow.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator may change the current values, and
			// through them what IsDirty reports.
			rowValidator.ValidateField(ref _currentUdtempLargeId, _tableInfo.UdtempLargeId); // primary key
			rowValidator.ValidateField(ref _currentString41, _tableInfo.String41);
			rowValidator.ValidateField(ref _currentString42, _tableInfo.String42);
			rowValidator.ValidateField(ref _currentString43, _tableInfo.String43);
			rowValidator.ValidateField(ref _currentString44, _tableInfo.String44);
			rowValidator.ValidateField(ref _currentString45, _tableInfo.String45);
			rowValidator.ValidateField(ref _currentString46, _tableInfo.String46);
			rowValidator.ValidateField(ref _currentString47, _tableInfo.String47);
			rowValidator.ValidateField(ref _currentString48, _tableInfo.String48);
			rowValidator.ValidateField(ref _currentString49, _tableInfo.String49);
		}
		#endregion
		#region Idx classes
		/// <summary>
		/// An abstract class representing an index for UDTempLargeRows
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class UDTempLargeRowIdxBase : IdxBase<UDTempLargeTableInfo>
		{
			/// <summary>
			/// Creates a new instance of the UDTempLargeRowIdxBase class.
			/// </summary>
			protected UDTempLargeRowIdxBase()
				: base(TablesInfo.GetUDTempLargeTableInfo())
			{ }
			[Obsolete("Use the inherited TableInfo property instead.")]
			public UDTempLargeTableInfo UDTempLargeTableInfo
			{
				get { return this.TableInfo; }
			}
			/// <summary>
			/// Executes the query and returns the first UDTempLargeRow that matches the query.
			/// </summary>
			/// <param name="cancellationToken"></param>
			/// <returns>An UDTempLargeRow.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDTempLargeRow> ToUDTempLargeRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// A null handler means the row is loaded without any load handler.
				return await this.ToUDTempLargeRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}
			/// <summary>
			/// Executes the query and returns the first UDTempLargeRow that matches the query. Enables you to do load balanicing by defining who handles what row.
			/// </summary>
			/// <param name="handler">The TableRowLoadHandler to use.</param>
			/// <param name="cancellationToken"></param>
			/// <returns>An UDTempLargeRow.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDTempLargeRow> ToUDTempLargeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The row is created with this index, so its table info and key come from the
				// query rather than the shared defaults.
				UDTempLargeRow row = (UDTempLargeRow)ZenreTix.Factory.ClassFactory.Create(typeof(UDTempLargeRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			/// <summary>
			/// Executes the query and returns all UDTempLargeRow that matches.
			/// </summary>
			/// <param name="cancellationToken"></param>
			/// <returns>The matching UDTempLargeRows.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDTempLargeRows> ToUDTempLargeRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await this.ToUDTempLargeRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}
			/// <summary>
			/// Executes the query and returns all UDTempLargeRow that matches.
			/// </summary>
			/// <param name="tableRowHandlerFactory">An implementation of an interface used to assist in multi-threaded loading of Rows.</param>
			/// <param name="cancellationToken"></param>
			/// <returns>The matching UDTempLargeRows.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDTempLargeRows> ToUDTempLargeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection keeps this index, so AddNew on the result creates rows with the
				// index's key applied through CreateChild.
				UDTempLargeRows rows = new UDTempLargeRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}
		/// <summary>
		/// An abstract class representing an index for UDTempLargeRows
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class UDTempLargeRowIdx : UDTempLargeRowIdxBase
		{
			/// <summary>
			/// Creates a new instance of the UDTempLargeRowIdx class.
			/// </summary>
			protected UDTempLargeRowIdx()
			{ }
		}
		/// <summary>
		/// Represents a fast index based on parts of the (sometimes composit) primary key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxUdtempLargeId : UDTempLargeRowIdx
		{
			private Int32 _udtempLargeId;
			/// <summary>
			/// Creates a new IdxUdtempLargeId instance.
			/// </summary>
			public IdxUdtempLargeId(Int32 udtempLargeId) : base()
			{
				this._udtempLargeId = udtempLargeId;
			}
			/// <summary>
			/// You should never call this method, it is part of infrastructure.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				UDTempLargeRow row = (UDTempLargeRow)baseRow;
				// Only the current key is set, while the persisted key stays 0. A row made through
				// this index therefore counts as new until it is loaded or saved, and if it is
				// saved it is inserted with this key.
				row._currentUdtempLargeId = _udtempLargeId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					// The restriction is built when it is read, using the key given to the
					// constructor, so the same index always selects the same single id.
					return TableInfo.UdtempLargeId.Equal(S.Parameter(_udtempLargeId));
				}
			}
		}
		#endregion
		/// <summary>
		/// Index build from a custom search query.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDTempLargeRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			/// <summary>
			/// Creates a new custom search query instance.
			/// </summary>
			public CustomSearch() : base()
			{
				this._orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}
		    #region Parameters
			/// <summary>
			/// You should never call this method, it is part of infrastructure.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// no-op.
			}
			protected override Restriction InnerRestriction
			{
				get
				{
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
			/// Alters or retrieves the custom restriction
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
			/// Alters or retrieves the custom orderby
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			/// <summary>
			/// Enables you to add extra restrictions to the custom search.
			/// </summary>
			/// <param name="rightHandSide">The restriction to append with and.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// As in the collection's custom search, a null restriction is replaced rather than
				// combined.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>
			/// Enables you to add extra restrictions to the custom search.
			/// </summary>
			/// <param name="rightHandSide">The restriction to append with or.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
			#endregion
		}
	}
}
#pragma warning restore 260
