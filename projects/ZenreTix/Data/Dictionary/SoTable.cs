using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Extensions.Logging;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.Data.Dictionary
{
    /// <summary>
    /// Provides information about a table in the Data Dictionary.  Mainly used when constructing SQL queries
    /// </summary>
    public class SoTable : IEquatable<SoTable>
    {
        #region Field construction
        /// <summary>
        /// Returns a field by index
        /// </summary>
        /// <exception cref="IndexOutOfRangeException"> thrown when the index is outside the valid range (0-NumFields()-1), or when the table is not connected to a datadictionary </exception>
        public SoField this[int index]
        {
            // Only the upper bound is checked; a negative index gets an
            // ArgumentOutOfRangeException from the ArrayList.
            get
            {
                if (index < _fields.Count)
                    return (SoField)_fields[index];

                throw new IndexOutOfRangeException("Data Dictionary for table " + Name + " contains only " + _fields.Count + " fields. Index out of bounds: " + index);
            }
        }

        public Dictionary<string, string> AdditionalValues { get; internal set; }
        public HashSet<string> PrivacyTags { get; internal set; }

        public List<SoField> AdditionalFields { get; internal set; }

        /// <summary>
        /// Returns a field by name
        /// </summary>
        /// <remarks>
        /// <para>Used when you need to index a table by field name, but don't know the exact name of the field at compile time.
        /// Typically used when building queries by user input (in which case the field name will be a string object)</para>
        /// <para>
        /// Also worthy to note is that this method also is case insensitive. Field names are stored in lowercase so this method
        /// get away with a plain <see cref="StringComparer.OrdinalIgnoreCase"/> when doing the lookup (which is a lot faster)
        /// </para>
        /// </remarks>
        /// <param name="fieldName">The name of the field</param>
        /// <returns>A SoField object representing the field in question</returns>
        public SoField this[string fieldName]
        {
            get
            {
                // Lowercasing is redundant with the case-insensitive dictionary, but it also makes
                // the error message show the lowercased name. A null fieldName throws
                // NullReferenceException here.
                fieldName = fieldName.ToLowerInvariant();
                if (_fieldFromName.TryGetValue(fieldName, out SoField field))
                    return field;

                throw new SoNotSupportedException("Data Dictionary does not contain field '" + fieldName + "' on table " + Name + ". This is usually caused by a version mismatch between the database and the running application");
            }
        }

        /// <summary>
        /// Unlike the string indexer, a missing name throws KeyNotFoundException rather than
        /// SoNotSupportedException.
        /// </summary>
        public SoField this[FieldInfo fieldInfo] { get => _fieldFromName[fieldInfo.Name]; }

        /// <summary>
        /// Returns the number of fields a table has
        /// </summary>
        /// <returns>The field count</returns>
        public int NumFields { get { return _fields.Count; } }

        /// <summary>
        /// Keys are compared case-insensitively, so field names differing only in case would
        /// collide when added.
        /// </summary>
        internal Dictionary<string, SoField> _fieldFromName = new Dictionary<string, SoField>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Private member used (only) during construction
        /// </summary>
        internal ArrayList _fields = new ArrayList();
        /// <summary>
        /// Guards only the lazy build of _fieldArray; _fields and _fieldFromName are not locked.
        /// </summary>
        private readonly object _fieldArrayLock = new object();
        #endregion

        #region Relation construction
        /// <summary>
        /// Private member used (only) during construction
        /// <para/>
        /// Key is target table, and value is actual relation
        /// </summary>
        internal Dictionary<SoTable, List<SoRelation>> _relations = new Dictionary<SoTable, List<SoRelation>>();
        #endregion

        #region Interface that is available to subclasses, but not others
        internal string _conceptualName;

        internal string _physicalName;

        internal int _tableNumber;

        internal int _sequenceId;

        internal bool _isSystemTable;

        /// <summary>
        /// If true, co will automatically generate a freetext source table for this table
        /// </summary>
        internal bool _hasFreetextIndex;

        internal ReplicationFlags _replicationFlags;

        /// <summary>
        /// Table is enabled for full field level logging.
        /// </summary>
        internal bool _fieldLevelLogging;

        internal SoField[] _fieldArray;

        /// <summary>
        /// MDO list information, set only when the table is an MDO list
        /// </summary>
        internal ListInfo _mdoListInfo;

        internal SoTable()
        {
        }

        /// <summary>
        /// Returns a value to indicate if the table is calculated or user specified.
        /// </summary>
        public CodeGenerationState GenerationState { get; internal set; }

        /// <summary>
        /// Returns all fields in table.
        /// </summary>
        /// <returns> all fields in table </returns>
        public SoField[] Fields
        {
            get
            {
                // The cached array is built once, the first time Fields is read. Fields added to
                // _fields afterwards do not show in it, so all fields must be added before the
                // first read.
                lock (_fieldArrayLock)
                {
                    if (_fieldArray == null)
                    {
                        _fieldArray = new SoField[_fields.Count];
                        _fields.CopyTo(_fieldArray, 0);
                    }
                }

                // The cached array itself is returned, not a copy, so changing an element changes
                // what every caller sees.
                return _fieldArray;
            }
        }

        /// <summary>
        /// Returns an enumeration over fields involved in hash checks for internal update integrity.
        /// </summary>
        /// <returns> iteration over (possibly empty) list of fields, matching predicate </returns>
        public IEnumerable<SoField> HashCheckFields
        {
            get
            {
                foreach (SoField @field in Fields)
                {
                    if (@field.IsHashField || @field.IsHashSource)
                        yield return @field;
                }
            }
        }

        /// <summary>
        /// Returns iteration over relations - NOTE! the bidirectional relations will be returned once for both tables.
        /// </summary>
        /// <returns> iteration over defined relations </returns>
        public IEnumerable<SoRelation> GetRelations()
        {
            // A relation is stored under the other table, so one between two different tables
            // shows up once from each side. A self-relation is stored only under this table.
            foreach (List<SoRelation> relations in _relations.Values)
            {
                foreach (SoRelation relation in relations)
                    yield return relation;
            }
        }

        /// <summary>
        /// Returns all relations from this table to the specified table
        /// </summary>
        /// <param name="table"> which table we want relations to </param>
        /// <returns> a list of relations </returns>
        public IEnumerable<SoRelation> GetRelationsWithTable(SoTable table)
        {
            if (_relations.TryGetValue(table, out var relations))
                foreach (SoRelation relation in relations)
                    yield return relation;
        }

        /// <summary>
        /// True when at least one relation to or from the given table has been added.
        /// </summary>
        public bool IsTableRelated(SoTable table)
        {
            return _relations.ContainsKey(table);
        }

        #endregion

        #region Table-wide information
        /// <summary>
        /// Returns the name of the table
        /// </summary>
        public string Name { get { return _conceptualName; } }

        /// <summary>
        /// Returns the physical name of the table
        /// </summary>
        public string DbName { get { return _physicalName; } }

        /// <summary>
        /// Returns the table number of this table
        /// </summary>
        public int TableNumber { get { return _tableNumber; } }

        /// <summary>
        /// Returns the (system) sequence id of this table (or 0)
        /// </summary>
        public int SequenceId { get { return _sequenceId; } }

        /// <summary>
        /// Returns the corresponding TableInfo, if one exists
        /// </summary>
        /// <returns> the corresponding TableInfo, if one exists </returns>
        public TableInfo GetTableInfo()
        {
            return TablesInfo.GetTableInfo(Name);
        }

        public bool FreetextIndex { get { return _hasFreetextIndex; } }

        public bool FieldLevelLogging { get { return _fieldLevelLogging; } }

        public bool ReplicateDown { get { return _replicationFlags.HasFlag(ReplicationFlags.Down); } }

        public bool ReplicateUp { get { return _replicationFlags.HasFlag(ReplicationFlags.Up); } }

        public bool ReplicateAreaManagement { get { return _replicationFlags.HasFlag(ReplicationFlags.AreaManagement); } }

        public bool ReplicatePrototype { get { return _replicationFlags.HasFlag(ReplicationFlags.Prototype); } }

        public bool DoNotReplicate { get { return _replicationFlags.HasFlag(ReplicationFlags.DoNotReplicate); } }

        public bool KeepInCache { get { return _replicationFlags.HasFlag(ReplicationFlags.KeepInCache); } }

        public bool SystemTable { get { return _isSystemTable; } }

        /// <summary>
        /// True when the table replicates down, up or by area management; Prototype and KeepInCache
        /// do not count.
        /// </summary>
        public bool TravelTransactionLog
        {
            get { return ReplicateDown || ReplicateAreaManagement || ReplicateUp; }
        }

        /// <summary>
        /// Returns true if he table is an MDO list
        /// </summary>
        public bool IsMDOList { get { return _mdoListInfo != null; } }

        /// <summary>
        /// Returns mdolist info if the table is a list, otherwise returns null
        /// </summary>
        public ListInfo MDOListInfo { get { return _mdoListInfo; } }

        /// <summary>
        /// Returns whether the table has a soft delete operation
        /// </summary>
        public bool HasSoftDelete { get; internal set; }

        /// <summary>
        /// Returns the field that indicates when a record has been 'soft deleted'
        /// </summary>
        public SoField SoftDeletedDate { get; internal set; }

        /// <summary>
        /// An indication of whether this field will automatically receive a guid value.
        /// </summary>
        public bool AutoGenerateGuid { get; internal set; }

        /// <summary>
        /// This is the date and time on which the table was created.
        /// </summary>
        public DateTime TempTableCreationStamp { get; internal set; }

        public string DisplayName { get; internal set; }

        public string DisplayDescription { get; internal set; }

        /// <summary>
        /// Returns the kind of block this table belongs to (if any).
        /// </summary>
        public BlockKind Block { get; internal set; }

        #endregion

        #region Misc functions
        public override string ToString()
        {
            return DbName;
        }
        #endregion

        /// <summary>
        /// The kind of block the table belongs to. Only tables defined with a dot-based full name can belong to blocks.
        /// </summary>
        public enum BlockKind
        {
            None,
            BlockInDotSyntax,
            BlockInAnyProvider
        }

        /// <summary>
        /// All tables belong to one and only one kind, see values below.
        /// </summary>
        public enum TableKind
        {
            /// <summary> Included in the base set of CRM tables. </summary>
            System,
            /// <summary> Defined by partners using CoreDesigner or CDDL. </summary>
            PartnerDefined,
            /// <summary> Crm schema extra tables (RelationKeys, Menus, Aggregates, etc.) </summary>
            CSExtraTable,
            /// <summary> Table created for test purposes, for instance, CSTestImportStats. </summary>
            TempTable
        }

        public TableKind Kind { get; internal set; }

        public bool HasTextExtensions { get; internal set; }

        #region Relations
        internal void AddRelation(SoRelation relation)
        {
            // Keys the relation by the table at the other end. For a self-relation both ends are
            // this table, so it is keyed by this table itself.
            SoTable otherTable = relation.PrimaryKey.Table == this ? relation.ForeignKey.Table : relation.PrimaryKey.Table;
            if (_relations.TryGetValue(otherTable, out List<SoRelation> targetRelations) == false)
            {
                targetRelations = new List<SoRelation>();
                _relations.Add(otherTable, targetRelations);
            }

            targetRelations.Add(relation);
        }
        #endregion

        #region IEquatable<SoTable> 

        /// <summary>
        /// Tables are equal by conceptual name, ignoring case; the table number and the physical
        /// name are not compared.
        /// </summary>
        public bool Equals(SoTable other)
        {
            return !Equals(other, null) && string.Equals(_conceptualName, other._conceptualName, StringComparison.OrdinalIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as SoTable);
        }

        public static bool operator ==(SoTable x, SoTable y)
        {
            return Equals(x, null) && Equals(y, null) || !Equals(x, null) && x.Equals(y);
        }

        public static bool operator !=(SoTable x, SoTable y)
        {
            return !(x == y);
        }

        public override int GetHashCode()
        {
            // Hashes the name with case intact while Equals ignores case, so two names differing
            // only in case are equal but can hash differently in a dictionary. Throws if
            // _conceptualName is null.
            return _conceptualName.GetHashCode();
        }

        #endregion

        #region Debug/diagnostic methods
        /// <summary>
        /// Builds a diagnostic text that lists the table names and each field's DbName. Any
        /// exception inside is caught and turned into a message rather than thrown.
        /// </summary>
        internal string GetTableStateSummary()
        {
            try
            {
                var buffer = new StringBuilder();
                // A null value is printed as "<NULL>" rather than an empty string.
                Action<string, object> zz = (s, o) => { buffer.AppendFormat(s + ": {0}\n", o ?? "<NULL>"); };
                zz("Name", Name);
                zz("DbName", DbName);
                zz("Fields.Length", Fields.Length);

                int fieldNo = 0;
                foreach (SoField field in Fields)
                {
                    string up = field == null ? "<NULL>" : field.DbName;
                    zz("Field" + fieldNo + ".DbName", up);
                    ++fieldNo;
                }

                return buffer.ToString();
            }
            catch (Exception ex)
            {
                return "Error compiling details: " + ex.Message;
            }
        }
        #endregion
    }

}
