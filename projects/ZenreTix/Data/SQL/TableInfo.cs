using System;
using System.Collections.Generic;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Util.Logging;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// A grouping of temporary information about a table, and the principle used when dealing with database
    /// operations.
    /// </summary>
    public abstract class TableInfo : ICloneable
    {
        /// <summary>
        /// The name of the table, assigned when the TableInfo is constructed
        /// </summary>
        private readonly string _name;
        
        /// <summary>
        /// When toggled, we don't need the Dictionary to check the table info.
        /// </summary>
        private readonly bool _isDictionaryTable;

        /// <summary>
        /// Internal (private) definition of the table this TableInfo represents
        /// </summary>
        private SoTable _definition;

        /// <summary>
        /// Internal (private) definition of the primary key of this table
        /// </summary>
        private FieldInfo _primaryKey;

        /// <summary>
        /// Internal (private) definition of the actual fields contained in this table
        /// </summary>
        private Dictionary<string, FieldInfo> _fields;

        /// <summary>
        /// Internal (private) collection of all fieldsets in this table
        /// </summary>
        /// <value></value>
        protected FieldInfo[] ProtAll
        {
            get
            {
                return CollectionOps.DictionaryValuesToArray(_fields);
            }
        }

        /// <summary>
        /// The JIT value to use or not to use nolocking for this table expression
        /// </summary>
        public bool UseNolockIfPossible { get; set; } = false;

        /// <summary>
        /// Returns a list of FieldInfo that participate in cross var check.
        /// </summary>
        public IEnumerable<FieldInfo> HashCheckFields
        {
            get
            {
                foreach (FieldInfo fi in All)
                {
                    if (fi.Definition != null)
                    {
                        if (fi.Definition.IsHashField || fi.Definition.IsHashSource)
                        {
                            yield return fi;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Override ToString() on Object
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return _name;
        }

        /// <summary>
        /// Create a new TableInfo object named 'name'
        /// </summary>
        /// <param name="name"></param>
        public TableInfo(string name)
        {
            // A null name throws NullReferenceException here instead of
            // SoIllegalOperationException; only an empty name reaches the explicit error.
            if (name.ToString().Length > 0)
            {
                // The name is lowercased once, so TableName, ToString and dictionary lookups all
                // use the lowercase form.
                _name = name.ToLowerInvariant();
            }
            else
            {
                throw new SoIllegalOperationException("All in-parameters need a value in the constructor in " + GetType().FullName + "!", true);
            }
        }

        /// <summary>
        /// Create a new TableInfo object that is not a "real" table
        /// </summary>
        /// <param name="name"></param>
        /// <param name="isDictionaryTable"></param>
        internal TableInfo(string name, bool isDictionaryTable): this(name)
        {
            _isDictionaryTable = isDictionaryTable;
        }

        /// <summary>
        /// This functions prepares an internal dictionary of all of the fields of this table in an addressable
        /// and workable manner.
        /// </summary>
        /// <param name="fields">All the fields of this table</param>
        protected void RegisterFields(params FieldInfo[] fields)
        {
            // Field names are matched ignoring case, so the indexer finds "Name" and "NAME" alike;
            // a duplicate name among the fields throws ArgumentException from Add.
            _fields = new Dictionary<string, FieldInfo>(fields.Length, StringComparer.OrdinalIgnoreCase);

            SoDictionary dictionary = QuadaDor.GetCurrent().Dictionary;
            // If the list info is not yet loaded, _definition stays null, fields get no
            // definitions here, and Definition resolves the table lazily later.
            if (dictionary != null && dictionary.ListInfoIsLoaded)
            {
                // Performance tweak: Resolve the table and then resolve fields
                // from that instance. This way we bypass the 100k+ calls we otherwise
                // would run to SoDictionary.TryLookupField(string, out SoField)
                _definition = dictionary.GetFromTableName(_name);
            }

            foreach (FieldInfo fi in fields)
            {
                string fiName = fi.Name;

                _fields.Add(fiName, fi);

                if (_definition != null)
                {
                    // HasNoDefinition is set only when the table definition is known; otherwise
                    // the flag keeps its default.
                    fi.HasNoDefinition = !_definition._fieldFromName.TryGetValue(fiName, out fi._definition);
                }
            }

            if (_definition != null)
            {
                // Make sure that we are available to query any added fields also (if the dictionary has any)
                foreach (SoField field in _definition.AdditionalFields)
                {
                    // Fields declared in code take priority; dictionary additional fields are
                    // added only when no field of that name exists.
                    if (!_fields.ContainsKey(field.Name))
                    {
                        _fields.Add(field.Name, FieldInfoFromSoField(field));
                    }
                }
            }
        }

        /// <summary>
        /// Creates a field info of the type matching the data type of a dictionary field.
        /// </summary>
        /// <param name="defField">The dictionary field</param>
        protected FieldInfo FieldInfoFromSoField(SoField defField)
        {
            var fdt = defField.GetFieldDataType();
            // The field type chooses the FieldInfo subclass: Boolean and Enum map to the unsigned
            // 16-bit type, and every text-like kind maps to StringFieldInfo.
            switch (fdt)
            {
                case FieldDataType.Int2: { return new Int16FieldInfo(this, fdt, defField.Name); }
                case FieldDataType.Boolean:
                case FieldDataType.Enum: { return new UInt16FieldInfo(this, fdt, defField.Name); }
                case FieldDataType.Float: { return new DoubleFieldInfo(this, fdt, defField.Name); }
                case FieldDataType.Key:
                case FieldDataType.Int4:
                case FieldDataType.Int4Keyword: { return new Int32FieldInfo(this, fdt, defField.Name); }
                case FieldDataType.Bytes:
                case FieldDataType.Data:
                case FieldDataType.DataVersion:
                case FieldDataType.Text:
                case FieldDataType.Note:
                case FieldDataType.Ntext:
                case FieldDataType.NoteVersion:
                case FieldDataType.NoteShared: { return new StringFieldInfo(this, fdt, defField.Name); }
                case FieldDataType.Time:
                case FieldDataType.TimeStamp: { return new DateTimeFieldInfo(this, fdt, defField.Name); }
                default: { return new FieldInfo(this, fdt, defField.Name); }
            }
        }

        /// <summary>
        /// The name of the table, as the database knows it (not it's real physical name)
        /// </summary>
        public string TableName
        {
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// The name of the table this tableinfo represents
        /// </summary>
        public string DbName
        {
            get
            {
                // A dictionary table has no SoTable, so its logical name is also used as its
                // database name.
                if (_isDictionaryTable)
                {
                    return _name;
                }

                return Definition.DbName;
            }
        }

        /// <summary>
        /// The definition of the representing table, or null if the table does not correspond to a SoTable.
        /// </summary>
        public virtual SoTable Definition
        {
            get
            {
                if (_isDictionaryTable)
                {
                    return null;
                }

                if (_definition == null)
                {
                    // Resolved on first use and cached; when the lookup finds nothing the cast
                    // yields null and later calls look it up again.
                    _definition = (SoTable)QuadaDor.GetCurrent().Dictionary[_name];
                }

                return _definition;
            }
        }

        /// <summary>
        /// True if this does not represent a SoTable, otherwise false
        /// </summary>
        public bool IsDictionaryTable
        {
            get { return _isDictionaryTable; }
        }

        /// <summary>
        /// All fields this tableinfo represents
        /// </summary>
        public virtual FieldInfo[] All
        {
            get
            {
                return CollectionOps.DictionaryValuesToArray(_fields);
            }
        }

        /// <summary>
        /// Looks up and returns a field with the given <code>name</code>
        /// </summary>
        /// <param name="name"></param>
        /// <returns>The field, if it exists, or null otherwise</returns>
        public FieldInfo this[string name]
        {
            get
            {
                // An unknown name returns null rather than throwing; a null name throws from
                // TryGetValue.
                _fields.TryGetValue(name, out FieldInfo fi);
                return fi;
            }
        }

        /// <summary>
        /// The primary key of the table this TableInfo represents
        /// </summary>
        public Int32FieldInfo PrimaryKeyField
        {
            get
            {
                if (_primaryKey == null)
                {
                    // The search is repeated on each call while no primary key is found, since the
                    // cache stays null.
                    _primaryKey = Array.Find<FieldInfo>(All, item => item.IsPrimaryKey);
                }

                // A primary key that is not an Int32FieldInfo is returned as null.
                return _primaryKey as Int32FieldInfo;
            }
        }

        /// <summary>
        /// Clones the TableInfo. Is used wherever a separate instance is required.
        /// </summary>
        /// <returns></returns>
        public Object Clone()
        {
            // The result is whatever TablesInfo supplies for this concrete type, so any
            // per-instance state such as UseNolockIfPossible is not copied here.
            return TablesInfo.GetTableInfo(GetType());
        }

        /// <summary>
        /// Is this the same table as rightHand?
        /// </summary>
        /// <param name="rightHand"></param>
        /// <returns></returns>
        public bool IsSameTable(TableInfo rightHand)
        {
            // Table numbers are compared only when both definitions are loaded; otherwise the
            // lowercase names are compared.
            if (_definition != null && rightHand?._definition != null)
            {
                return _definition.TableNumber == rightHand._definition.TableNumber;
            }

            // With a null rightHand the result is false, because this name is never null.
            return _name == rightHand?._name;
        }

        /// <summary>
        /// Looks up a field by name, ignoring case and underscores.
        /// </summary>
        /// <param name="name">The name of the field</param>
        /// <returns>The field, if it exists, or null otherwise</returns>
        public virtual FieldInfo FindField(string name)
        {
            FieldInfo[] allFields = All;
            // Underscores and case are ignored, so "first_name" matches "FirstName"; the first
            // field in dictionary order wins if several match.
            name = name.ToLower().Replace("_", "");
            foreach (FieldInfo fi in allFields)
            {
                if (fi.Name.ToLower().Replace("_", "") == name)
                {
                    return fi;
                }
            }

            return null;
        }
    }
}
