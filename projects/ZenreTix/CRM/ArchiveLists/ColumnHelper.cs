/*
 * Keeps the columns an archive provider offers and the subset a caller asked for, both keyed by
 * column name ignoring case. The available set is filled lazily. The first read through MyColumns,
 * or any add method, reflects over the owner's instance fields whose names start with "_col" and
 * whose type is ArchiveColumnInfo, and adds their current values. Later additions merge repeated
 * names instead of replacing them. SetDesiredColumns records requested columns that exist, and
 * WantAnyColumn lets a provider skip work nobody asked for. Prefix methods rename every column and
 * rebuild the dictionary because the keys change; reflection results per owner type are cached in
 * a static table shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using ZenreTix.CRM.Globalization;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    public class ColumnHelper
    {
        private IArchiveProviderHasColumns _owner;
        private Dictionary<string, ArchiveColumnInfo> _myColumns =
                new Dictionary<string, ArchiveColumnInfo> (15, StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Holds only columns that were available when requested, stored under the column's own
        /// Name rather than the caller's casing.
        /// </summary>
        private Dictionary<string, ArchiveColumnInfo> _desiredColumns =
                new Dictionary<string, ArchiveColumnInfo> (15, StringComparer.OrdinalIgnoreCase);

        private bool _hasOwnerBeenScannedForColumns = false;
        private string _prefix = String.Empty;
        private string _displayPrefix = String.Empty;
        private string _iconHint = String.Empty;

        /// <summary>
        /// Shared by every instance and thread. All reads and writes are done under a lock on the
        /// dictionary itself.
        /// </summary>
        [AllowedMultitenantStatic]
        private static Dictionary<Type, FieldInfo[]> _cachedReflectionResults =
                new Dictionary<Type, FieldInfo[]> (50);

        public const string DefaultStringWidth = "10%";
        public const string DefaultNumberWidth = "8c";
        public const string DefaultDateWidth = "10c";
        public const string DefaultDateTimeWidth = "16c";
        public const string DefaultCheckboxWidth = "4c";
        public const string DefaultIconWidth = "3c";
        public const string DefaultDecimalWidth = "12c";
        public const string DefaultTimeWidth = "5c";

        /// <summary>
        /// Gets the columns.
        /// </summary>
        private Dictionary<string, ArchiveColumnInfo> MyColumns
        {
            // Any member that reads through this property forces the owner scan first. Members
            // that use _myColumns directly rely on an earlier access having done so.
            get
            {
                if (!_hasOwnerBeenScannedForColumns)
                    ScanOwnerForColumns ();
                return _myColumns;
            }
        }

        public string NamePrefix
        {
            get { return _prefix; }
        }

        public string DisplayNamePrefix
        {
            get { return _displayPrefix; }
        }

        public int Count
        {
            get { return MyColumns.Count; }
        }

        /// <summary>
        /// Returns a fresh array, so callers can change it without touching the helper.
        /// </summary>
        public string [] DesiredColumns
        {
            get
            {
                string [] keys = new string [_desiredColumns.Count];
                _desiredColumns.Keys.CopyTo (keys, 0);
                return keys;
            }
        }

        #region Initialization

        public ColumnHelper (IArchiveProviderHasColumns owner)
        {
            _owner = owner;
        }

        // This method lets us tell how to handle duplicate rows easily and provides a way to centralize
        // that behavior.
        public void AddAvailableColumns (Action<ArchiveColumnInfo, ArchiveColumnInfo> processDuplicates,
                                         params ArchiveColumnInfo [] columns)
        {
            // Ensure that all of our columns are scanned and ready before we
            // start adding new ones to it.
            if (!_hasOwnerBeenScannedForColumns)
                ScanOwnerForColumns ();

            // The first column under a name keeps its place. A duplicate only narrows the existing
            // column: for example, existing CanOrderBy true and new false gives false, so ordering
            // or restricting stays allowed only if every source allows it. A supplied handler
            // receives the existing column first and the new one second, and replaces this merge.
            foreach (ArchiveColumnInfo newColumn in columns)
            {
                ArchiveColumnInfo existingColumn;
                if (!_myColumns.TryGetValue (newColumn.Name, out existingColumn))
                {
                    _myColumns.Add (newColumn.Name, newColumn);
                }
                else if (processDuplicates != null)
                {   // Only process dupliates if a processor was provided
                    processDuplicates (existingColumn, newColumn);
                }
                else
                {
                    existingColumn.CanOrderBy &= newColumn.CanOrderBy;
                    existingColumn.CanRestrictBy &= newColumn.CanRestrictBy;
                }
            }
        }

        public void AddAvailableColumns (params ArchiveColumnInfo [] columns)
        {
            AddAvailableColumns (null, columns);
        }

        /// <summary>
        /// If addAfter is missing, this falls back to appending with the normal merge. Otherwise
        /// the dictionary is rebuilt so the new columns are enumerated right after the anchor; for
        /// example, a,b,c with AddAfter("b", x) gives a,b,x,c. Names already present are skipped,
        /// not merged, and a name repeated inside columns makes the rebuild throw
        /// ArgumentException.
        /// </summary>
        public void AddAvailableColumnsAfter (string addAfter, params ArchiveColumnInfo [] columns)
        {
            // Ensure that all of our columns are scanned and ready before we
            // start adding new ones to it.
            if (!_hasOwnerBeenScannedForColumns)
                ScanOwnerForColumns ();

            if (!_myColumns.ContainsKey (addAfter))
            {   // If we don't contain the column we want to insert after, just add it to the end.
                AddAvailableColumns (columns);
                return;
            }

            Dictionary<string, ArchiveColumnInfo> newColumns = 
                new Dictionary<string,ArchiveColumnInfo> (_myColumns.Count + columns.Length, StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, ArchiveColumnInfo> kvp in _myColumns)
            {
                newColumns.Add (kvp.Key, kvp.Value);

                if (string.Equals (kvp.Key, addAfter, StringComparison.OrdinalIgnoreCase))
                {
                    foreach (ArchiveColumnInfo newCol in columns)
                    {
                        if (!_myColumns.ContainsKey (newCol.Name))
                            newColumns.Add (newCol.Name, newCol);
                    }
                }
            }

            _myColumns = newColumns;
        }

        /// <summary>
        /// Same rebuild as AddAvailableColumnsAfter, but the new columns go ahead of the anchor.
        /// For example, a,b,c with AddBefore("b", x) gives a,x,b,c.
        /// </summary>
        public void AddAvailableColumnsBefore (string addBefore, params ArchiveColumnInfo [] columns)
        {
            if (!_hasOwnerBeenScannedForColumns)
                ScanOwnerForColumns ();

            if (!_myColumns.ContainsKey (addBefore))
            {
                AddAvailableColumns (columns);
                return;
            }

            Dictionary<string, ArchiveColumnInfo> newColumns =
                new Dictionary<string, ArchiveColumnInfo> (_myColumns.Count + columns.Length, StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, ArchiveColumnInfo> kvp in _myColumns)
            {
                if (string.Equals (kvp.Key, addBefore, StringComparison.OrdinalIgnoreCase))
                {
                    foreach (ArchiveColumnInfo newCol in columns)
                    {
                        if (!_myColumns.ContainsKey (newCol.Name))
                            newColumns.Add (newCol.Name, newCol);
                    }
                }

                newColumns.Add (kvp.Key, kvp.Value);
            }

            _myColumns = newColumns;
        }

        /// <summary>
        /// Unknown names are ignored. _desiredColumns is left untouched, so a removed column can
        /// still count as desired until RemoveDesiredColumns drops it.
        /// </summary>
        public void RemoveAvailableColumns (params string [] columns)
        {
            foreach (string columnToRemove in columns)
                if (MyColumns.ContainsKey (columnToRemove))
                    MyColumns.Remove (columnToRemove);
        }

        public void RemoveAllAvailableColumns ()
        {
            MyColumns.Clear ();
        }

        public void RemoveDesiredColumns (params string [] columns)
        {
            foreach (string columnName in columns)
                _desiredColumns.Remove (columnName);
        }

        #endregion Initialization

        /// <summary>
        /// Gets available columns in an easily iterable form.
        /// </summary>
        public List<ArchiveColumnInfo> AvailableColumns
        {
            get
            {
                // Reading MyColumns.Count here also forces the owner scan before the loop reads
                // _myColumns directly.
                List<ArchiveColumnInfo> info = new List<ArchiveColumnInfo> (MyColumns.Count);
                foreach (KeyValuePair<string, ArchiveColumnInfo> col in _myColumns)
                    info.Add (col.Value);

                return info;
            }
        }

        /// <summary>
        /// Gets a subset of AvailableColumns that apply to valid restriction columns.
        /// </summary>
        public List<ArchiveColumnInfo> AvailableRestrictionColumns
        {
            get
            {
                // This is currently accomplished by filtering the column list.
                // We could also construct this internally if we find ourselves
                // doing this a lot.
                List<ArchiveColumnInfo> info = new List<ArchiveColumnInfo> (MyColumns.Count);
                foreach (KeyValuePair<string, ArchiveColumnInfo> kvp in _myColumns)
                {
                    if (kvp.Value.CanRestrictBy)
                        info.Add (kvp.Value);
                }

                return info;
            }
        }

        /// <summary>
        /// namePrefix must not be null, since StartsWith is called on it. Normally the new prefix
        /// is stacked in front of the remembered one: with _prefix "a", SetPrefixes("b", ...)
        /// remembers "b" + delimiter + "a". A "noremember:" prefix is stripped and applied to the
        /// columns, but _prefix and _displayPrefix stay as they were.
        /// </summary>
        public void SetPrefixes (string namePrefix, string displayNamePrefix)
        {
            if (namePrefix.StartsWith ("noremember:"))
            {
                // Special signifier: Don't remember the prefix, just use it.
                namePrefix = namePrefix.Substring ("noremember:".Length);
            }
            else
            {
                if (!String.IsNullOrEmpty (namePrefix))
                    _prefix = namePrefix + (_prefix.Length > 0 ? ArchiveColumnInfo.NamePrefixDelimiter + _prefix : String.Empty);

                if (!String.IsNullOrEmpty (displayNamePrefix))
                    _displayPrefix =
                        CultureDataFormatter.StripColon (displayNamePrefix) + (_displayPrefix.Length > 0 ? ArchiveColumnInfo.DisplayNamePrefixDelimiter + _displayPrefix : String.Empty);
            }

            // PrefixBy changes each column's Name, which is its key, so the dictionary is rebuilt
            // under the new names.
            Dictionary<string, ArchiveColumnInfo> newColumns = new Dictionary<string, ArchiveColumnInfo> (MyColumns.Count, StringComparer.OrdinalIgnoreCase);
            foreach (ArchiveColumnInfo column in MyColumns.Values)
            {
                column.PrefixBy (namePrefix, displayNamePrefix);
                newColumns.Add (column.Name, column);
            }

            _myColumns = newColumns;
        }

        /// <summary>
        /// Replaces the remembered prefixes instead of stacking them. From each name and display
        /// name it strips the old prefix and one following delimiter, then prepends the new prefix
        /// with no delimiter, so any separator must be part of namePrefix. An empty namePrefix
        /// strips the old prefix from column names but leaves _prefix unchanged.
        /// </summary>
        public void SetAbsolutePrefixes (string namePrefix, string displayNamePrefix)
        {
            ScanOwnerForColumns ();
            string currentPrefix = _prefix;

            if (!string.IsNullOrEmpty (namePrefix))
            {
                _prefix = namePrefix;
            }

            string currentDisplayPrefix = _displayPrefix;
            if (!String.IsNullOrEmpty (displayNamePrefix))
            {
                _displayPrefix = CultureDataFormatter.StripColon (displayNamePrefix);
            }

            Dictionary<string, ArchiveColumnInfo> newColumns = new Dictionary<string, ArchiveColumnInfo> (MyColumns.Count, StringComparer.OrdinalIgnoreCase);
            foreach (ArchiveColumnInfo column in MyColumns.Values)
            {
                string columnName = column.Name;
                // An empty current prefix always matches and strips nothing.
                if (columnName.StartsWith (currentPrefix))
                {
                    columnName = columnName.Substring (currentPrefix.Length);
                }
                if (columnName.StartsWith (ArchiveColumnInfo.NamePrefixDelimiter))
                {
                    columnName = columnName.Substring (ArchiveColumnInfo.NamePrefixDelimiter.Length);
                }

                string displayName = column.DisplayName;
                if (displayName.StartsWith (currentDisplayPrefix))
                {
                    displayName = displayName.Substring (currentDisplayPrefix.Length);
                }
                if (displayName.StartsWith (ArchiveColumnInfo.DisplayNamePrefixDelimiter))
                {
                    displayName = displayName.Substring (ArchiveColumnInfo.DisplayNamePrefixDelimiter.Length);
                }

                column.Name = namePrefix + columnName;
                column.DisplayName = displayNamePrefix + displayName;

                newColumns.Add (column.Name, column);
            }

            _myColumns = newColumns;
        }

        /// <summary>
        /// Record any columns that the user wants in the column-helper.  This helps improve performance
        /// of the overall system and opens up adding "extra" columns for restrictions/order-bys/GetRows
        /// calls.  Some of the sorting logic is currently located in the base class for this reason.
        /// </summary>        
        public void SetDesiredColumns (string[] columnIds)
        {
            // Additive: earlier desired columns are never cleared here, and ids that match no
            // available column are ignored. For example, "NAME" marks the column named "name", and
            // it is stored as "name".
            foreach (string columnId in columnIds)
            {
                ArchiveColumnInfo info;
                if (MyColumns.TryGetValue (columnId, out info))
                {
                    if (!_desiredColumns.ContainsKey (info.Name))
                        _desiredColumns.Add (info.Name, info);
                }
            }
        }

        /// <summary>
        /// Determines whether any of the passed-in names represents a valid requested column.
        /// </summary>
        public bool WantAnyColumn (params string [] names)
        {
            // These nested "ifs" were built to avoid calling HasAvailableColumn() too often.
            foreach (string name in names)
                if (_desiredColumns.ContainsKey (name))
                    if (HasAvailableColumn (name))
                        return true;

            return false;
        }

        /// <summary>
        /// Determines whether any of the passed-in names represents a valid requested column.
        /// </summary>
        public bool WantAnyColumn (params ArchiveColumnInfo [] columns)
        {
            // A column counts only if it was requested and is still available. The first match
            // returns true.
            foreach (ArchiveColumnInfo column in columns)
                if (_desiredColumns.ContainsKey (column.Name))
                    if (HasAvailableColumn (column.Name))
                        return true;

            return false;
        }
        
        /// <summary>
        /// Determines whether any columns have been requested.
        /// </summary>
        public bool WantAnyColumn ()
        {
            // True whenever anything was requested, whether or not those columns are still
            // available.
            return _desiredColumns.Count != 0;
        }

        public bool HasAvailableColumn (string name)
        {
            return MyColumns.ContainsKey (name);
        }

        /// <summary>
        /// Returns null for an unknown name.
        /// </summary>
        public ArchiveColumnInfo GetColumn (string name)
        {
            ArchiveColumnInfo result;
            MyColumns.TryGetValue (name, out result);

            return result;
        }

        /// <summary>
        /// Only columns picked up by a later owner scan receive this hint. It must be set before
        /// the first column access to have any effect.
        /// </summary>
        public void SetIconHint (string iconHint)
        {
            _iconHint = iconHint;
        }

        /// <summary>
        /// Fills the hint only on matching columns whose hint is empty. Columns not already in the
        /// helper are not added.
        /// </summary>
        public void SetIconHint(string iconHint, params ArchiveColumnInfo[] columnsToSet)
        {
            Dictionary<string, ArchiveColumnInfo> columns = MyColumns;
            foreach (ArchiveColumnInfo column in columnsToSet)
            {
                ArchiveColumnInfo existingColumn;
                if (columns.TryGetValue (column.Name, out existingColumn))
                {
                    if (string.IsNullOrEmpty (existingColumn.IconHint))
                        existingColumn.IconHint = iconHint;
                }
            }
        }

        private void ScanOwnerForColumns ()
        {
            if (!_hasOwnerBeenScannedForColumns)
            {
                // The flag is set before scanning because ScanOwnerForColumns itself calls
                // AddAvailableColumns, which would otherwise start the scan again.
                _hasOwnerBeenScannedForColumns = true;
                Type type = _owner.GetType ();

                FieldInfo [] fieldDicts = null;
                bool needToFill = false;

                // The lock covers only the cache lookup and insert. Two threads can reflect over
                // the same type at once, and the ContainsKey check below keeps just the first
                // result.
                lock( _cachedReflectionResults )
                {
                    needToFill = !_cachedReflectionResults.TryGetValue( type, out fieldDicts );
                }

                if( needToFill )
                {
                    // Only fields whose name begins with "_col" and whose declared type is exactly
                    // ArchiveColumnInfo are taken.
                    BindingFlags scanType = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

                    // Lame way of gathering MYColumns until we get DataAccess .Net 2.0
                    fieldDicts = type.GetMembers( scanType )
                        .Where( (member) => member is FieldInfo && member.Name.IndexOf( "_col" ) == 0
                                && ((FieldInfo)member).FieldType == typeof( ArchiveColumnInfo ) )
                        .Select( (member) => member as FieldInfo ).ToArray();

                    // Now sort -- but make sure that ancestors get processed FIRST
                    // This allows "super provider" columns to avoid clobbering "sub provider" columns.
                    Dictionary<string, List<MemberInfo>> fieldDict = new Dictionary<string, List<MemberInfo>> (5);
                    foreach (var field in fieldDicts)
                    {
                        CollectionOps.AddToDictionaryList<string, MemberInfo> (fieldDict, field.DeclaringType.Name, field);
                    }

                    // Fields are grouped by the simple name of their declaring type, and the group
                    // order is reversed. Together with the first-wins merge in
                    // AddAvailableColumns, a name taken from an earlier group keeps its place and
                    // settings when a later group repeats it.
                    string[] keys = CollectionOps.DictionaryKeysToArray<string, List<MemberInfo>> (fieldDict);
                    Array.Reverse( keys );

                    int j = 0;
                    foreach (var ownerName in keys)
                    {
                        foreach (FieldInfo field in fieldDict[ownerName])
                        {
                            // The reordered fields are written back into the same array, whose
                            // length is unchanged.
                            fieldDicts[j++] = field;
                        }
                    }

                    lock( _cachedReflectionResults )
                    {
                        if( !_cachedReflectionResults.ContainsKey( type ) )
                            _cachedReflectionResults.Add( type, fieldDicts );
                    }
                }

                bool debugAvailableColumns = ZenreTix.Data.SoPreference.GetBool( "Debug", "colCritInfo", false );

                foreach (FieldInfo field in fieldDicts)
                {
                    // Reads the field's value from the owner instance, so the field must be
                    // assigned before the first column access. Null fields are skipped.
                    ArchiveColumnInfo column = (ArchiveColumnInfo) type.InvokeMember (
                        field.Name,
                        BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetField,
                        null,
                        _owner,
                        null);

                    if (column != null)
                    {
                        if (!string.IsNullOrEmpty(_iconHint)
                            && string.IsNullOrEmpty(column.IconHint))
                            column.IconHint = _iconHint;

                        // When the "Debug"/"colCritInfo" preference is on, the tooltip gains the
                        // owner type and field name of the column's source.
                        if (debugAvailableColumns)
                            column.DisplayTooltip = column.DisplayTooltip + Environment.NewLine + _owner.GetType ().Name + "." + field.Name;

                        AddAvailableColumns(column);
                    }
                }
            }
        }

        /// <summary>
        /// Lists one column per line and marks requested ones with "[D]". It reads _myColumns
        /// directly, so it never triggers the owner scan.
        /// </summary>
        public override string ToString ()
        {
            if (_myColumns == null)
                return "Uninitialized";

            ParameterBuilder builder = new ParameterBuilder ("\n");
            foreach (ArchiveColumnInfo column in _myColumns.Values)
            {
                string addString = column.ToString ();
                if (_desiredColumns.ContainsKey (column.Name))
                    addString += "[D]";

                builder.Add (addString);
            }

            return builder.ToString ();
        }
    }
}
