/*
 * Holds one archive result row as a dictionary from column name to ArchiveColumnData, together
 * with the row's type, key, style and link hints, rights and parent references. Columns arrive
 * through the AddOverlapping* family, which keeps an existing non-empty value, or through
 * OverwriteColumn; the converting constructor and AlignToTargetColumnSet reshape a row to a given
 * column list. The same columns are exposed through IDataRecord by index, using value and name
 * arrays built on first use, which the column-changing methods here reset. TypedArchiveRowComparer
 * and ArchiveColumnComparer order rows by a list of order-by columns, falling back to key and then
 * type. ArchiveRowTypeInfo describes columns, and ArchiveSelectionRow reads fixed column names.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using System.Security;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using System.Collections;
using System.Data;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// A row is identified by RowType plus RowKey (see Equals and the comparer's tie-break); the
	/// column dictionary's enumeration order is what the IDataRecord index i refers to.
	/// </summary>
	public class ArchiveRow : IDataRecord, IEquatable<ArchiveRow>
	{
		#region Private variables
		//the names of the columns may be changed without here not changing. 
		//it is just for lookup, and it will still work
		private Dictionary<string, ArchiveColumnData> _columnData; //e.g.  column(lastname) - row(Andersen)

		private string _rowType = string.Empty; //e.g. person, contact, etc.

		private int _rowKey; //e.g. ID of the item in the table

		/// <summary>
		/// Named-value string kept sorted by name by AddStyleHint; RemoveStyleHint splits it on
		/// '&amp;'.
		/// </summary>
		private string _styleHint = string.Empty;

		/// <summary>
		/// Named-value string edited only through the CollectionOps helpers used below.
		/// </summary>
		private string _linkHint = string.Empty;

		/// <summary>
		/// Rows start with full table rights until a caller narrows RowRight.
		/// </summary>
		private TableRight _rowRight = RightsFactory.Get(ZenreTix.CRM.Security.ETableRight.FULL, "");

		private List<ArchiveRowParent> _parents = new List<ArchiveRowParent>(2);

        /// <summary>
        /// Raw primitive versions of the data. This array is not populated
        /// unless IDataRecord interface is accessed.
        /// </summary>
        private ArchiveColumnData[] _dataArray;

        /// <summary>
        /// Raw primitive versions of the columns. This array is not populated
        /// unless IDataRecord interface is accessed.
        /// </summary>
        private string[] _nameArray;

        #endregion

        #region Public Properties
        //the names of the columns may be changed without here not changing. 
		//it is just for lookup and it will still work
		public Dictionary<string, ArchiveColumnData> ColumnData
		{
			get { return _columnData; }
			// Replacing the dictionary drops the cached index arrays so the next IDataRecord call
			// rebuilds them from the new columns instead of reading the old ones.
			set { _columnData = value; _dataArray = null; _nameArray = null; }
		}

		public string RowType
		{
			get { return _rowType; }
			set { _rowType = value; }
		}

		public int RowKey
		{
			get { return _rowKey; }
			set { _rowKey = value; }
		}

		public string StyleHint
		{
			get { return _styleHint; }
			set { _styleHint = value; }
		}

		public string LinkHint
		{
			get { return _linkHint; }
			set { _linkHint = value; }
		}

		public TableRight RowRight
		{
			get { return _rowRight; }
			set { _rowRight = value; }
		}

		public List<ArchiveRowParent> Parents
		{
			get { return _parents; }
			set { _parents = value; }
		}

		#endregion

		#region Methods

		public void AddParent(string tableName, int primaryKey)
		{
			var newParent = new ArchiveRowParent(tableName, primaryKey);
			if (!_parents.Contains(newParent)) _parents.Add(newParent);
		}
		#endregion



		#region Add column to row

		/// <summary>
		/// An absent name is simply added. For a present name, the incoming data replaces the
		/// stored one only when the stored entry is null or has an empty DisplayValue and the
		/// incoming one has text. For example, stored "" plus incoming "Andersen" stores
		/// "Andersen", while stored "Hansen" plus incoming "Andersen" keeps "Hansen". The argument
		/// is returned in every case, even when it was not stored.
		/// </summary>
		public ArchiveColumnData AddOverlappingColumn(string name, ArchiveColumnData data)
		{

			ArchiveColumnData existingColumnData;
			if (_columnData.TryGetValue(name, out existingColumnData))
			{
				// We have an overlapping row. Keep whichever is not empty (if any)
				bool existingValueIsEmpty = (existingColumnData == null || string.IsNullOrEmpty(existingColumnData.DisplayValue));
				bool dataColumnValueExists = (data != null && !string.IsNullOrEmpty(data.DisplayValue));
				if (existingValueIsEmpty && dataColumnValueExists) _columnData[name] = data;
			}
			else
				_columnData.Add(name, data);
			// Either branch may change the keys or values, so the IDataRecord arrays are rebuilt
			// on next use.
			_dataArray = null;
			_nameArray = null;
			return data;
		}
		/// <summary>
		/// Unlike AddOverlappingColumn, the incoming data always wins, including null, which blanks
		/// the column while keeping its name in the row.
		/// </summary>
		public ArchiveColumnData OverwriteColumn(string name, ArchiveColumnData data)
		{
			ArchiveColumnData existingColumnData;
			if (_columnData.TryGetValue(name, out existingColumnData))
			{
				// Overwrite
				_columnData[name] = data;
			}
			else
				_columnData.Add(name, data);
			_dataArray = null;
			_nameArray = null;
			return data;
		}



		public ArchiveColumnData AddOverlappingIntColumn(string name, int value, string tooltipHint, string linkHint)
		{
			// The display value is the culture-encoded text from CultureDataFormatter, while the
			// int itself is passed as the last constructor argument alongside it.
			return AddOverlappingColumn(name, new ArchiveColumnData(CultureDataFormatter.EncodeInt(value), tooltipHint, linkHint, value));
		}
		public ArchiveColumnData AddOverlappingIntColumn(string name, int value, string tooltipHint)
		{
			return AddOverlappingIntColumn(name, value, tooltipHint, String.Empty);
		}
		public ArchiveColumnData AddOverlappingIntColumn(string name, int value)
		{
			return AddOverlappingIntColumn(name, value, String.Empty, String.Empty);
		}


		public ArchiveColumnData AddOverlappingDoubleColumn(string name, double value, string tooltipHint, string linkHint)
		{
			// Same pattern as the int overload: encoded text for display plus the double passed
			// alongside.
			return AddOverlappingColumn(name, new ArchiveColumnData(CultureDataFormatter.EncodeDouble(value), tooltipHint, linkHint, value));
		}
		public ArchiveColumnData AddOverlappingDoubleColumn(string name, double value, string tooltipHint)
		{
			return AddOverlappingDoubleColumn(name, value, tooltipHint, String.Empty);
		}
		public ArchiveColumnData AddOverlappingDoubleColumn(string name, double value)
		{
			return AddOverlappingDoubleColumn(name, value, String.Empty, String.Empty);
		}


		public ArchiveColumnData AddOverlappingDateTimeColumn(string name, DateTime value, string tooltipHint, string linkHint)
		{
			// Same pattern as the int overload, using the date-time encoder.
			return AddOverlappingColumn(name, new ArchiveColumnData(CultureDataFormatter.EncodeDateTime(value), tooltipHint, linkHint, value));
		}
		public ArchiveColumnData AddOverlappingDateTimeColumn(string name, DateTime value, string tooltipHint)
		{
			return AddOverlappingDateTimeColumn(name, value, tooltipHint, String.Empty);
		}
		public ArchiveColumnData AddOverlappingDateTimeColumn(string name, DateTime value)
		{
			return AddOverlappingDateTimeColumn(name, value, String.Empty, String.Empty);
		}

		public ArchiveColumnData AddOverlappingTimeSpanColumn(string name, TimeSpan value, string tooltipHint = "", string linkHint = "")
		{
			// The optional hints default to empty strings here rather than through separate
			// overloads as for the other types.
			return AddOverlappingColumn(name, new ArchiveColumnData(CultureDataFormatter.EncodeTimeSpan(value, true), tooltipHint, linkHint, value));
		}


		public ArchiveColumnData AddOverlappingBoolColumn(string name, bool value, string tooltipHint, string linkHint)
		{
			// The display text is the encoded int 1 or 0, while the bool itself is passed as the
			// last argument, so typed reads can still see a bool.
			return AddOverlappingColumn(name, new ArchiveColumnData(CultureDataFormatter.EncodeInt(value ? 1 : 0), tooltipHint, linkHint, value));
		}
		public ArchiveColumnData AddOverlappingBoolColumn(string name, bool value, string tooltipHint)
		{
			return AddOverlappingBoolColumn(name, value, tooltipHint, String.Empty);
		}
		public ArchiveColumnData AddOverlappingBoolColumn(string name, bool value)
		{
			return AddOverlappingBoolColumn(name, value, String.Empty, String.Empty);
		}


		/// <summary>
		/// Reserves the column name with null data: it adds the key if absent and, because null has
		/// no display value, never replaces an existing entry.
		/// </summary>
		public ArchiveColumnData AddOverlappingColumn(string name)
		{
			return AddOverlappingColumn(name, (ArchiveColumnData)null);
		}

		/// <summary>
		/// Display-only column; the text and hints are all the overloads below pass on.
		/// </summary>
		public ArchiveColumnData AddOverlappingColumn(string name, string displayValue)
		{
			return AddOverlappingColumn(name, new ArchiveColumnData(displayValue));
		}

		public ArchiveColumnData AddOverlappingColumn(string name, string displayValue, string tooltipHint)
		{
			return AddOverlappingColumn(name, new ArchiveColumnData(displayValue, tooltipHint));
		}

		public ArchiveColumnData AddOverlappingColumn(string name, string displayValue, string tooltipHint, string linkHint)
		{
			return AddOverlappingColumn(name, new ArchiveColumnData(displayValue, tooltipHint, linkHint));
		}



		#endregion

        #region other methods

        public ArchiveRow()
        {
            // Capacity 5 is only an initial size; the dictionary grows as columns are added.
            _columnData = new Dictionary<string, ArchiveColumnData>(5); //just a starting value. Will increase as needed
        }
        public ArchiveRow(string entityName, int primaryKey)
        {
            // Parents is not set here, so it remains the empty list from its field initializer.
            _rowType = entityName;
            _columnData = new Dictionary<string, ArchiveColumnData>(5); //just a starting value. Will increase as needed
            _rowKey = primaryKey;
        }
        /*********************************************/
        /* Converting constructors                   */
        /*********************************************/

        // From complete column list to existing partial row
        public ArchiveRow(string[] completeColumnsList, ArchiveRow populatedPartialRow)
        {
            // The new row has exactly the columns of completeColumnsList, added in that order:
            // entries found in the partial row are taken as they are, the rest are null, and
            // partial-row columns missing from the list are left out. Type, key, hints and rights
            // are copied, but parents are not. A name listed twice makes Dictionary.Add throw
            // ArgumentException.
            _columnData = new Dictionary<string, ArchiveColumnData>(completeColumnsList.Length);
            foreach (string columnName in completeColumnsList)
            {
                ArchiveColumnData data;
                bool exists = populatedPartialRow.ColumnData.TryGetValue(columnName, out data);
                if (exists)
                {
                    this._columnData.Add(columnName, data);
                }
                else
                {
                    this._columnData.Add(columnName, null);
                }
            }

            this._rowType = populatedPartialRow.RowType;
            this._rowKey = populatedPartialRow.RowKey;
            this._styleHint = populatedPartialRow.StyleHint;
            this._linkHint = populatedPartialRow.LinkHint;
            this._rowRight = populatedPartialRow.RowRight;
        }

        /// <summary>
        /// Unlike the converting constructor, this reshapes the row in place and keeps the data of
        /// surviving columns.
        /// </summary>
        public void AlignToTargetColumnSet(string[] completeColumnsList)
        {
            // Create an inverse lookup dict for faster access
            Dictionary<string, string> completeColumnsLookup = completeColumnsList.ToDictionaryPermissive(x => x);

            // First, drop any columns that should not be there
            List<string> columnsToBeRemoved = new List<string>(this._columnData.Count);
            // Names are collected first and removed in a second loop because removing from a
            // Dictionary while enumerating it throws InvalidOperationException.
            foreach (var pair in this._columnData)
            {
                if (!completeColumnsLookup.ContainsKey(pair.Key))
                {
                    columnsToBeRemoved.Add(pair.Key);
                }
            }
            foreach (string s in columnsToBeRemoved)
            {
                this._columnData.Remove(s);
            }

            // Next, see if there are any missing columns: Add them if necessary
            foreach (string columnName in completeColumnsList)
            {
                // Only names still missing are added, so a column that survived the removal keeps
                // its data.
                if (!_columnData.ContainsKey(columnName))
                    this._columnData.Add(columnName, null);
            }
            // Both the key set and the values may have changed, so the IDataRecord arrays must be
            // rebuilt.
            _dataArray = null;
            _nameArray = null;
        }


        public ArchiveRow(ArchiveRow baseRow)
        {
            // With includeData true the new row shares the base row's dictionary instance, so
            // adding or overwriting a column through either row is visible in both; use Clone for
            // an independent copy.
            PopulateFromBase(baseRow, true);
        }

        /// <summary>
        /// Copies type, key, hints and rights; parents are never copied. With includeData false the
        /// current dictionary is left as it is.
        /// </summary>
        public void PopulateFromBase(ArchiveRow baseRow, bool includeData)
        {
            this._rowType = baseRow.RowType;
            this._rowKey = baseRow.RowKey;
            this._styleHint = baseRow.StyleHint;
            this._linkHint = baseRow.LinkHint;
            this._rowRight = baseRow.RowRight;
            if (includeData) { this._columnData = baseRow.ColumnData; _dataArray = null; _nameArray = null; }
        }

        /// <summary>
        /// Builds a row with its own dictionary and a Clone of each column entry, keeping null
        /// entries as null, so later column edits do not reach the original.
        /// </summary>
        public ArchiveRow Clone()
        {
            ArchiveRow baseRow = new ArchiveRow();
            baseRow.PopulateFromBase(this, false);
            // Assigning through the property, not the field, also resets the cached IDataRecord
            // arrays.
            baseRow.ColumnData = new Dictionary<string, ArchiveColumnData>(this.ColumnData.Count);
            foreach (KeyValuePair<string, ArchiveColumnData> pair in this.ColumnData)
            {
                baseRow.ColumnData.Add(pair.Key, pair.Value?.Clone());
            }
            return baseRow;
        }

        /// <summary>
        /// A hint that is empty after trimming is ignored. After adding, the whole string is sorted
        /// by names, so the same set of hints yields the same string whatever order they were added
        /// in.
        /// </summary>
        public void AddStyleHint(string styleHint)
        {
            if (!String.IsNullOrEmpty(styleHint.Trim()))
            {
                _styleHint = ZenreTix.Util.CollectionOps.AddNamedValue(_styleHint, styleHint);
                _styleHint = ZenreTix.Util.CollectionOps.SortNamedValuesByNames(_styleHint);
            }
        }

        public void AddLinkHint(string linkHint)
        {
            // Link hints are neither trimmed nor sorted, unlike style hints.
            _linkHint = ZenreTix.Util.CollectionOps.AddNamedValue(_linkHint, linkHint);
        }

        public void RemoveLinkHint(string key)
        {
            _linkHint = ZenreTix.Util.CollectionOps.RemoveNamedValue(_linkHint, key);
        }

        public void ReplaceLinkHint(string linkKey, string linkValue)
        {
            _linkHint = ZenreTix.Util.CollectionOps.ReplaceNamedValue(_linkHint, linkKey, linkValue);
        }

        public bool HasLinkHint(string hintName)
        {
            return ZenreTix.Util.CollectionOps.HasName(_linkHint, hintName);
        }

        public string GetLinkHintValue(string hintName)
        {
            return ZenreTix.Util.CollectionOps.GetNamedValue(_linkHint, hintName);
        }

        /// <summary>
        /// Nothing happens for an empty tooltip, a missing column or a null column entry. A new
        /// tooltip goes in front of the existing text, separated by Environment.NewLine: existing
        /// "B" plus "A" gives "A", newline, "B". Contains is a substring test, so a tooltip already
        /// found anywhere in the existing text, even inside a longer one, is skipped.
        /// </summary>
        public void AddTooltipToField(string columnName, string tooltip)
        {
            if (string.IsNullOrEmpty(tooltip))
                return;

            ArchiveColumnData data;

            if (_columnData.TryGetValue(columnName, out data) && data != null)
            {
                // A new tooltip is put in front of any previous tooltip, unless it is already there.
                if (String.IsNullOrEmpty(data.TooltipHint))
                {
                    data.TooltipHint = tooltip;
                    return;
                }
                if (!data.TooltipHint.Contains(tooltip))
                    data.TooltipHint = tooltip + Environment.NewLine + data.TooltipHint;
            }
        }

        /// <summary>
        /// Adds to the column's own link hint rather than the row's; it is silently ignored for a
        /// missing or null column.
        /// </summary>
        public void AddLinkHintToField(string columnName, string linkHint)
        {
            if (string.IsNullOrEmpty(linkHint))
                return;

            ArchiveColumnData data;

            if (_columnData.TryGetValue(columnName, out data) && data != null)
            {
                data.LinkHint = CollectionOps.AddNamedValue(data.LinkHint, linkHint);
            }
        }

        /// <summary>
        /// The IndexOf test is only a quick substring check. The rebuild keeps every
        /// '&amp;'-separated part that is not exactly removeHint, so a hint that only occurs inside
        /// another part is not removed.
        /// </summary>
        public void RemoveStyleHint(string removeHint)
        {
            if (this._styleHint.IndexOf(removeHint) != -1)
            {
                string[] allHints = _styleHint.Split('&');
                ParameterBuilder builder = new ParameterBuilder("&");

                foreach (string hint in allHints)
                    if (hint != removeHint)
                        builder.Add(hint);

                this._styleHint = builder.ToString();
            }
        }

        /// <summary>
        /// 	Get the display column data
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns>display value for column, or string.empty if not found</returns>
        public string GetDisplayValue(string columnName)
        {
            ArchiveColumnData value;
            if (_columnData != null && _columnData.TryGetValue(columnName, out value) && value != null && value.DisplayValue != null)
                return value.DisplayValue;

            return string.Empty;
        }

        public override string ToString()
        {
            // Used in the exception messages of ValidateIndex. Columns with null data or null
            // display text are left out.
            ParameterBuilder pb = new ParameterBuilder(_rowType + " " + _rowKey.ToString() + ": ", ", ", "");
            foreach (KeyValuePair<string, ArchiveColumnData> pair in _columnData)
            {
                if (pair.Value != null && pair.Value.DisplayValue != null)
                {
                    pb.Add(pair.Key + ": " + pair.Value.DisplayValue);
                }
            }
            return pb.ToString();
        }

        public bool Equals(ArchiveRow other)
        {
            // Identity is RowType (ordinal ==) and RowKey only; column contents are ignored, so
            // two loads of the same record compare equal.
            return other != null && this.RowType == other.RowType && this.RowKey == other.RowKey;
        }

        /// <summary>
        /// Convert a list of ArchiveRow to a dictionary with each item indexed by its primary key. 
        /// </summary>
        public static Dictionary<int, ArchiveRow> ToIdDictionary(ArchiveRow[] rows)
        {
            // Keyed by RowKey alone, so rows of different RowType with the same key map to one
            // key; how that clash is resolved is up to ToDictionaryPermissive.
            return rows.ToDictionaryPermissive(x => x.RowKey);
        }

        /// <summary>
        /// Convert a list of ArchiveRow to a dictionary with each item indexed by its primary key. 
        /// </summary>
        public static Dictionary<int, ArchiveRow> ToIdDictionary(ICollection<ArchiveRow> rows)
        {
            return rows.ToDictionaryPermissive(x => x.RowKey);
        }
        #endregion

        #region IDataRecord implementation

        /// <summary>
        /// Only the upper bound is checked here; a negative i passes and then fails on the array
        /// access with IndexOutOfRangeException.
        /// </summary>
        private void ValidateIndex(int i)
        {
            if (_columnData == null)
                throw new SoIllegalOperationException(string.Format("Column data is null in row {0}", this.ToString()));

            if (i >= _columnData.Count)
                throw new SoIllegalOperationException(string.Format("Archive row only has {0} columns, column{1} requested. Row: {2}", _columnData.Count, i, this.ToString()), true);

        }

        /// <summary>
        /// The values are snapshotted once per change of the columns. Index i matches _nameArray[i]
        /// because a Dictionary's Keys and Values enumerate in the same order.
        /// </summary>
        private void ValidateDataIndex(int i)
        {
            ValidateIndex(i);
            if (_dataArray == null)
            {
                _dataArray = _columnData.Values.Cast<ArchiveColumnData>().Select(element => element).ToArray();
            }
        }

        private void ValidateNameIndex(int i)
        {
            ValidateIndex(i);
            if (_nameArray == null)
            {
                _nameArray = _columnData.Keys.Cast<string>().Select(name => name).ToArray();
            }
        }

        /// <summary>
        /// A RawValue that already is a T is returned as it is. Otherwise DisplayValue is parsed by
        /// CultureDataFormatter.ParseEncoded and cast; for value types the unboxing cast needs the
        /// exact type, so for example reading an int column with GetInt64 throws
        /// InvalidCastException unless the parsed object is a long. A null column entry yields
        /// default(T): 0, false or null.
        /// </summary>
        private T GetAsType<T>(int i)
        {
            ValidateDataIndex(i);
            ArchiveColumnData data = _dataArray[i];
            if (data != null)
            {
                if (data.RawValue != null && data.RawValue is T)
                {
                    return (T)data.RawValue;
                }
                else
                {
                    return (T)CultureDataFormatter.ParseEncoded(data.DisplayValue);
                }
            }
            else
            {
                return (T)default(T);
            }
        }

        /// <summary>
        /// The raw value is used when its type IsAssignableFrom the requested type. GetValues
        /// passes GetFieldType's result, which is the raw value's own type whenever the raw value
        /// is set, so that branch is taken.
        /// </summary>
        private object GetAsType(int i, Type type)
        {
            ValidateDataIndex(i);
            ArchiveColumnData data = _dataArray[i];
            if (data != null)
            {
                if (data.RawValue != null && data.RawValue.GetType().IsAssignableFrom(type))
                {
                    return data.RawValue;
                }
                else
                {
                    return CultureDataFormatter.ParseEncoded(data.DisplayValue);
                }
            }
            else
            {
                return null;
            }
        }

        public int FieldCount
        {
            // Read from the dictionary directly, so it is correct even before any index array is
            // built.
            get { return _columnData.Count; }
        }

        public bool GetBoolean(int i)
        {
            return GetAsType<bool>(i);
        }

        /// <summary>
        /// Byte, byte-array, char, char-array, nested reader and Guid access are not provided and
        /// throw NotImplementedException.
        /// </summary>
        public byte GetByte(int i)
        {
            throw new NotImplementedException();
        }

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            throw new NotImplementedException();
        }

        public char GetChar(int i)
        {
            throw new NotImplementedException();
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            throw new NotImplementedException();
        }

        public IDataReader GetData(int i)
        {
            throw new NotImplementedException();
        }

        public string GetDataTypeName(int i)
        {
            // Gives the CLR type name such as "Int32" or "Object", not a database type name.
            return GetFieldType(i).Name;
        }

        public DateTime GetDateTime(int i)
        {
            return GetAsType<DateTime>(i);
        }

        public decimal GetDecimal(int i)
        {
            return GetAsType<decimal>(i);
        }

        public double GetDouble(int i)
        {
            return GetAsType<double>(i);
        }

        /// <summary>
        /// Returns the raw value's type when set, otherwise the type of the parsed display text,
        /// and typeof(object) for a null column entry.
        /// </summary>
        public Type GetFieldType(int i)
        {
            ValidateDataIndex(i);
            ArchiveColumnData data = _dataArray[i];
            if (data != null)
            {
                if (data.RawValue != null)
                {
                    return data.RawValue.GetType();
                }
                else
                {
                    return CultureDataFormatter.ParseEncoded(data.DisplayValue).GetType();
                }
            }
            else
            {
                return typeof(object);
            }
        }

        public float GetFloat(int i)
        {
            return GetAsType<float>(i);
        }

        public Guid GetGuid(int i)
        {
            throw new NotImplementedException();
        }

        public short GetInt16(int i)
        {
            return GetAsType<short>(i);
        }

        public int GetInt32(int i)
        {
            return GetAsType<int>(i);
        }

        public long GetInt64(int i)
        {
            return GetAsType<long>(i);
        }

        public string GetName(int i)
        {
            ValidateNameIndex(i);
            return _nameArray[i];
        }

        /// <summary>
        /// Matching uses ==, so it is exact and case-sensitive, and -1 is returned for an unknown
        /// name. Validating index 0 builds the name array but throws on a row with no columns.
        /// </summary>
        public int GetOrdinal(string name)
        {
            ValidateNameIndex(0); // Ensure array allocated
            return Array.FindIndex<string>(_nameArray, item => item == name);
        }

        public string GetString(int i)
        {
            return GetAsType<string>(i);
        }

        /// <summary>
        /// Any non-null raw value is an object, so it is returned unchanged. A null raw value falls
        /// back to the parsed display text, and a null column entry gives null rather than DBNull.
        /// </summary>
        public object GetValue(int i)
        {
            return GetAsType<object>(i);
        }

        /// <summary>
        /// Fills min(values.Length, FieldCount) slots and returns that count: an array of 3 against
        /// a row of 5 columns gets 3 values and returns 3. Each value is passed through
        /// Convert.ChangeType to its own field type.
        /// </summary>
        public int GetValues(object[] values)
        {
            int i = 0;
            for (; i < Math.Min(values.Length, _columnData.Count); ++i)
            {
                Type targetType = GetFieldType(i);
                values[i] = Convert.ChangeType(GetAsType(i, targetType), targetType);
            }
            return i;
        }

        /// <summary>
        /// Missing data is represented by null or empty column entries, never DBNull, so this is
        /// always false.
        /// </summary>
        public bool IsDBNull(int i)
        {
            return false;
        }

        public object this[string name]
        {
            // An unknown name gives ordinal -1, which passes ValidateIndex and then fails on the
            // array access with IndexOutOfRangeException.
            get { return GetValue(GetOrdinal(name)); }
        }

        public object this[int i]
        {
            get { return GetValue(i); }
        }


        #endregion

    }

	/// <summary>
	/// Orders rows column by column through the order-by list; the first non-zero comparison
	/// decides, and DESC negates it. Full ties fall back to RowKey ascending and then RowType
	/// ordinal, so only rows that are also Equal compare as 0. For example, with lastname ASC,
	/// "Andersen" sorts before "Berg", and two rows both named "Berg" with keys 5 and 9 give a
	/// negative result.
	/// </summary>
	public class TypedArchiveRowComparer<RowType> : IComparer<RowType>
		where RowType : ArchiveRow
	{
		private readonly ArchiveOrderByInfo[] _orderByInfo;

		public TypedArchiveRowComparer(params ArchiveOrderByInfo[] orderByInfo)
		{
			// A null array, which an explicit null argument produces, becomes empty, so rows are
			// then ordered by key and type only.
			_orderByInfo = orderByInfo ?? new ArchiveOrderByInfo[] { };
		}

		public int Compare(RowType xRow, RowType yRow)
		{
			for (int i = 0; i < _orderByInfo.Length; i++)
			{
				ArchiveColumnData xColumn;
				// An absent column leaves the out variable null, which ColumnComparer sorts before
				// any present value.
				xRow.ColumnData.TryGetValue(_orderByInfo[i].Name, out xColumn);
				ArchiveColumnData yColumn;
				yRow.ColumnData.TryGetValue(_orderByInfo[i].Name, out yColumn);

				var result = ArchiveColumnComparer.ColumnComparer(xColumn, yColumn);


				if (_orderByInfo[i].Direction == ZenreTix.Data.OrderBySortType.DESC)
				{
					result = -result;
				}

				if (result != 0)
                {
					return result;
				}
			}

			var key = xRow.RowKey;

			int keyResult = key.CompareTo(yRow.RowKey);
			if (keyResult != 0)
				return keyResult;
			else
				return string.Compare(xRow.RowType, yRow.RowType, StringComparison.Ordinal);
		}
	}


    // Variant for items in IEnumerator
    public class ArchiveRowIteratorComparer: IComparer<IEnumerator<ArchiveRow>>, IComparer<IAsyncEnumerator<ArchiveRow>>
    {
        /// <summary>
        /// Compares the Current rows, so both enumerators must already be positioned on an item by
        /// a successful MoveNext.
        /// </summary>
        private readonly ArchiveRowComparer _rowComparer;

        public ArchiveRowIteratorComparer(params ArchiveOrderByInfo[] orderBy)
        {
            _rowComparer = new ArchiveRowComparer(orderBy);
        }

        public int Compare(IEnumerator<ArchiveRow> x, IEnumerator<ArchiveRow> y)
        {
            return _rowComparer.Compare(x.Current, y.Current);
        }

        public int Compare(IAsyncEnumerator<ArchiveRow> x, IAsyncEnumerator<ArchiveRow> y)
        {
            return _rowComparer.Compare(x.Current, y.Current);
        }
    }

    // Default ArchiveRows instance for any new object
    // compare uses RowType for column sorting based but if column is identic it uses RowKey for columnOrderBy
    public class ArchiveRowComparer : TypedArchiveRowComparer<ArchiveRow>
	{
		/// <summary>
		/// Fixes the row type to ArchiveRow so callers need no generic argument.
		/// </summary>
		public ArchiveRowComparer(params ArchiveOrderByInfo[] orderByInfo) :
			base(orderByInfo)
		{ }
	}

	public static class ArchiveColumnComparer
	{
		/// <summary>
		/// Mutates its inputs: each column's order-by value is prepared and then harmonized before
		/// reading. Nulls sort first, and two nulls are equal. Strings compare with the current
		/// thread culture, ignoring case and diacritics, so "andersen" equals "Andersen" and
		/// results can vary by thread culture. Everything else goes through Comparer.Default, which
		/// relies on IComparable.
		/// </summary>
		public static int ColumnComparer(ArchiveColumnData xColumn, ArchiveColumnData yColumn)
		{
			object x = null, y = null;

			if (xColumn != null)
			{
				xColumn.CheckAndSetOrderByValue();
			}
			if (yColumn != null)
			{
				yColumn.CheckAndSetOrderByValue();
			}
			HarmonizeOrderByValues(xColumn, yColumn);
			if (xColumn != null)
				x = xColumn.OrderByValue;
			if (yColumn != null)
				y = yColumn.OrderByValue;

			if (x == null && y == null)
				return 0;
			if (x == null && y != null)
				return -1; // null items appear before not null

			if (x != null && y == null)
				return 1;
			var xString = x as string;
			int result;
			if (xString != null)
			{
				var yString = y as string;
				if (yString != null)
					result = string.Compare(xString, yString, System.Threading.Thread.CurrentThread.CurrentCulture,
						System.Globalization.CompareOptions.IgnoreCase | System.Globalization.CompareOptions.IgnoreNonSpace);
				else result = System.Collections.Comparer.Default.Compare(x, y);
			}
			else {
				result= System.Collections.Comparer.Default.Compare(x, y);
			}
			return result;
		}

		/// <summary>
		/// In order to do the comparison, I need the _upcast_ versions of the raw data were changed. this is because
		/// casting the object does not tell you the runtime type at compile time. the cast to the wrong type can easily
		/// leave _raw and _orderby referring to the same object, which can enver be the case. this repairs that.
		/// </summary>
		private static void HarmonizeOrderByValues(ArchiveColumnData x, ArchiveColumnData y)
		{
			// Does nothing if either column entry is null. A missing OrderByValue falls back to
			// DisplayValue. Values of different runtime types are both turned into strings, so an
			// int 10 and a double 9.5 compare as the texts "10" and "9.5", and "10" sorts first.
			// The conversion is written into each column's OrderByValue rather than held locally.
			if (x == null || y == null) return;
			if (x.OrderByValue == null) x.OrderByValue = x.DisplayValue;
			if (y.OrderByValue == null) y.OrderByValue = y.DisplayValue;

			Type t1 = x.OrderByValue.GetType();
			Type t2 = y.OrderByValue.GetType();

			if (t1 == t2) return; // ok!
			x.OrderByValue = x.OrderByValue.ToString();
			y.OrderByValue = y.OrderByValue.ToString();
		}
	}
	/// <summary>
	/// Defines parent row relations in the archive.
	/// </summary>
	[Serializable]
	public class ArchiveRowParent
	{
		/// <summary>
		/// Names a parent record by table name and primary key; AddParent builds these from its
		/// arguments.
		/// </summary>
		private string _tableName;
		private int _primaryKey;

		/// <summary>
		/// Gets or sets the table name of the server's archive parent.
		/// </summary>
		public string TableName
		{
			get { return _tableName; }
			set { _tableName = value; }

		}
		/// <summary>
		/// Gets or sets the primary key of the server's archive parent.
		/// </summary>
		public int PrimaryKey
		{

			get { return _primaryKey; }
			set { _primaryKey = (int)value; }
		}

		public ArchiveRowParent(string tableName, int primaryKey)
		{
			_tableName = tableName;
			_primaryKey = primaryKey;
		}


		/// <summary>
		///Returns a string containing the TableName and PrimaryKey.
		/// </summary>
		public override string ToString()
		{
			// Formats as bracketed table and key, for example "[contact: 12]".
			return String.Format("[{0}: {1}]", TableName, PrimaryKey);
		}
	}




    /// <summary>
    /// Describes one column of an archive: internal name, display name and tooltip, whether it is
    /// optional, and whether it is shown by default.
    /// </summary>
    [Serializable]
    public class ArchiveRowTypeInfo : ICloneable
    {
        #region Constants
        /// <summary>
        /// The constant pairs are readable aliases for the isOptional and isDefaultShow constructor
        /// arguments; SetOptional and Optional are both true, and SetMandatory and Mandatory are
        /// both false.
        /// </summary>
        public const bool SetOptional = true;
        public const bool SetMandatory = false;

        public const bool ShowAsDefault = true;
        public const bool HideAsDefault = false;

        public const bool Mandatory = false;
        public const bool Optional = true;
        #endregion


        #region Private variables

        string _displayName;
        string _displayTooltip = string.Empty;
        string _name;
        bool _isOptional;
        bool _defaultShow;

        #endregion

        #region Public Properties

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        /// <summary>
        /// Tooltip text for header of a serie or bar in a chart.
        /// </summary>
        public string DisplayTooltip
        {
            get { return _displayTooltip; }
            set { _displayTooltip = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool IsOptional
        {
            get { return _isOptional; }
            set { _isOptional = value; }
        }

        public bool DefaultShow
        {
            get
            {
                // Mandatory columns always report true, whatever flag was stored, so only optional
                // columns can be hidden by default.
                return IsOptional ? _defaultShow : true;
            }
            set { _defaultShow = value; }
        }
        #endregion


        #region Constructors

        public ArchiveRowTypeInfo() { }

        public ArchiveRowTypeInfo(string name, string displayName, bool isOptional)
        {
            this._name = name;

            this._displayName = displayName;
            this._isOptional = isOptional;
        }

        public ArchiveRowTypeInfo(string name, string displayName, string displayTooltip, bool isOptional, bool isDefaultShow)
            : this(name, displayName, isOptional)
        {
            this._displayTooltip = displayTooltip;
            this._defaultShow = isDefaultShow;
        }
        #endregion

        public override string ToString()
        {
            // Optional columns print as "lastname(O:T)" or "lastname(O:F)", and mandatory ones as
            // "lastname (M)", reading the stored flag rather than DefaultShow.
            return _name + (_isOptional ? ("(O:" + (_defaultShow ? "T" : "F") + ")") : " (M)");
        }


        #region ICloneable Members

        public object Clone()
        {
            ArchiveRowTypeInfo typeInfo = new ArchiveRowTypeInfo(this._name, this._displayName, this._isOptional);
            // Copies through the DefaultShow getter, so a mandatory column's copy stores true even
            // if the original stored false; both report true anyway.
            typeInfo.DefaultShow = this.DefaultShow;
            typeInfo.DisplayTooltip = this.DisplayTooltip;
            return typeInfo;
        }

        #endregion

        #region Conversion methods

        public static string[] ToNameArray(params ArchiveRowTypeInfo[] entityInfos)
        {
            // Names come out in input order, one for each entry.
            string[] names = new string[entityInfos.Length];
            for (int i = 0; i < entityInfos.Length; i++)
            {
                names[i] = entityInfos[i].Name;
            }
            return names;
        }


        public static string[] ToNameArray(Predicate<ArchiveRowTypeInfo> condition, params ArchiveRowTypeInfo[] entityInfos)
        {
            // Only entries for which the predicate returns true contribute, still in input order.
            List<string> names = new List<string>(entityInfos.Length);
            for (int i = 0; i < entityInfos.Length; i++)
            {
                if (condition(entityInfos[i]))
                {
                    names.Add(entityInfos[i].Name);
                }
            }
            return names.ToArray();
        }

        // As list
        public static string[] ToNameArray(List<ArchiveRowTypeInfo> entityInfos)
        {
            string[] names = new string[entityInfos.Count];
            for (int i = 0; i < entityInfos.Count; i++)
            {
                names[i] = entityInfos[i].Name;
            }
            return names;
        }

        public static string[] ToNameArray(Predicate<ArchiveRowTypeInfo> condition, List<ArchiveRowTypeInfo> entityInfos)
        {
            List<string> names = new List<string>(entityInfos.Count);
            for (int i = 0; i < entityInfos.Count; i++)
            {
                if (condition(entityInfos[i]))
                {
                    names.Add(entityInfos[i].Name);
                }
            }
            return names.ToArray();
        }

        // Convert from array or list
        public static Dictionary<string, ArchiveRowTypeInfo> ToNameDictionary(params ArchiveRowTypeInfo[] entityInfos)
        {
            // Keys compare with OrdinalIgnoreCase, so a lookup of "LastName" finds an entry named
            // "lastname".
            return entityInfos.ToDictionaryPermissive<string, ArchiveRowTypeInfo>( x => x.Name,
                StringComparer.OrdinalIgnoreCase);
        }

        // Convert from array or list
        public static Dictionary<string, ArchiveRowTypeInfo> ToNameDictionary(Predicate<ArchiveRowTypeInfo> condition, params ArchiveRowTypeInfo[] entityInfos)
        {
            return entityInfos.Where(x => condition(x)).ToDictionaryPermissive( x => x.Name,
                StringComparer.OrdinalIgnoreCase );
        }

        // As list
        public static Dictionary<string, ArchiveRowTypeInfo> ToNameDictionary(List<ArchiveRowTypeInfo> entityInfos)
        {
            return entityInfos.ToDictionaryPermissive( x => x.Name,
                StringComparer.OrdinalIgnoreCase );
        }

        public static Dictionary<string, ArchiveRowTypeInfo> ToNameDictionary(Predicate<ArchiveRowTypeInfo> condition, List<ArchiveRowTypeInfo> entityInfos)
        {
            return entityInfos.Where( x => condition(x)).ToDictionaryPermissive(x => x.Name,
                StringComparer.OrdinalIgnoreCase);
        }

        #endregion
    }

    /// <summary>
    /// Read-only typed accessors over fixed column names. Each accessor uses the dictionary
    /// indexer, so an absent column throws KeyNotFoundException, and the column entry must be
    /// non-null.
    /// </summary>
    public class ArchiveSelectionRow : ArchiveRow
    {
        public const string ColumnName = "name";
        public const string ColumnType = "type";
        public const string ColumnKind = "kind";
        public const string ColumnSelectionMemberType = "targetTableNumber";
        public const string ColumnAssociate = "associateId";
        public const string ColumnCompleted = "done";

        public String Name
        {
            get { return ColumnData[ColumnName].DisplayValue; }
        }

        public String Type
        {
            get { return ColumnData[ColumnType].DisplayValue; }
        }

        public String Kind
        {
            get { return ColumnData[ColumnKind].DisplayValue; }
        }

        public String SelectionMemberType
        {
            get { return ColumnData[ColumnSelectionMemberType].DisplayValue; }
        }

        public String Associate
        {
            get { return ColumnData[ColumnAssociate].DisplayValue; }
        }

        public String Completed
        {
            get { return ColumnData[ColumnCompleted].DisplayValue; }
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
