/*
 * Describes the uddoclarge table to the data layer as one integer id column and nine string
 * columns, each wrapped in a field object that the constructor builds and registers with the base
 * table. Read-only properties hand out those same objects so callers can build typed query
 * conditions. The table's dictionary definition is fetched by name from the current QuadaDor
 * dictionary on first use and then cached. A join helper pairs this table with the document table
 * by matching the id against the document's Userdef2Id.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data;

/// <summary>
/// AUTO-GENERATED ZenreTix ADO.NET tables for custom tables, used for generated typed datasets
/// </summary>
[DatabaseTable(DictionaryTableName)]
[ExcludeFromCodeCoverage]
public class UDDocLargeTableInfo : TableInfo
{
        /// <summary>
        /// The column name in each DatabaseField attribute repeats the name passed to the matching
        /// constructor call, so a renamed column must be changed in both places.
        /// </summary>
        [DatabaseField("uddoclarge_id")]
        private readonly Int32FieldInfo _uddoclargeId;

        [DatabaseField("string41")]
        private readonly StringFieldInfo _string41;

        [DatabaseField("string42")]
        private readonly StringFieldInfo _string42;

        [DatabaseField("string43")]
        private readonly StringFieldInfo _string43;

        [DatabaseField("string44")]
        private readonly StringFieldInfo _string44;

        [DatabaseField("string45")]
        private readonly StringFieldInfo _string45;

        [DatabaseField("string46")]
        private readonly StringFieldInfo _string46;

        [DatabaseField("string47")]
        private readonly StringFieldInfo _string47;

        [DatabaseField("string48")]
        private readonly StringFieldInfo _string48;

        [DatabaseField("string49")]
        private readonly StringFieldInfo _string49;

        /// <summary>
        /// Database name - virtual from base, defined for quick access without loading definition
        /// </summary>
        public new const string DictionaryTableName = "uddoclarge";

        /// <summary>
        /// Table number in database - virtual from base, defined for quick access without loading definition
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } } 

        /// <summary>
        /// Use instance property for compatibility, virtual from TableInfo
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static new SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        /// <summary>
        /// Lock object that guards the single assignment of the cached definition.
        /// </summary>
        private object _defLock = new();
        /// <summary>
        /// Starts as null with the null-forgiving operator to satisfy nullable checks; the getter
        /// replaces it with the real definition on first access.
        /// </summary>
        private SoTable _definition = null!;

        /// <inheritdoc />
        public override SoTable Definition
        {
            get
            {
                // The null test runs outside the lock, and the assignment inside it is not
                // rechecked, so threads that arrive together on the first call may each perform
                // the lookup and assign the result.
                if (_definition == null!)
                {
                    lock (_defLock)
                    {
                        // The result depends on whichever QuadaDor instance is current at first
                        // access; this object keeps that definition for its whole lifetime.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }    
                }
                return _definition;
            }
        }

        /// <summary>
        /// The base constructor receives the table name before any field exists; each field then
        /// gets this table as its owner, its data type and its column name.
        /// </summary>
        internal UDDocLargeTableInfo() : base(DictionaryTableName)
        {
            _uddoclargeId = new Int32FieldInfo(this, FieldDataType.Integer, "uddoclarge_id");
            _string41 = new StringFieldInfo(this, FieldDataType.String, "string41");
            _string42 = new StringFieldInfo(this, FieldDataType.String, "string42");
            _string43 = new StringFieldInfo(this, FieldDataType.String, "string43");
            _string44 = new StringFieldInfo(this, FieldDataType.String, "string44");
            _string45 = new StringFieldInfo(this, FieldDataType.String, "string45");
            _string46 = new StringFieldInfo(this, FieldDataType.String, "string46");
            _string47 = new StringFieldInfo(this, FieldDataType.String, "string47");
            _string48 = new StringFieldInfo(this, FieldDataType.String, "string48");
            _string49 = new StringFieldInfo(this, FieldDataType.String, "string49");

            // Registration happens only after all ten fields are created, in the order id, then
            // string41 through string49, so the base table knows every column of this object.
            RegisterFields(new FieldInfo[]
            {
                _uddoclargeId,
                _string41,
                _string42,
                _string43,
                _string44,
                _string45,
                _string46,
                _string47,
                _string48,
                _string49
            });
        }

        /// <summary>
        /// Type safe accessor
        /// </summary>
        public Int32FieldInfo UddoclargeId
        {
            get
            {
                // Returns the single instance made in the constructor, so repeated calls give the
                // same object.
                return _uddoclargeId;
            }
        }

        /// <summary>
        /// Type safe accessor
        /// </summary>
        public StringFieldInfo String41
        {
            get
            {
                // Like the other string accessors, returns the field object built in the
                // constructor; none of them allocate a new one.
                return _string41;
            }
        }

        /// <summary>
        /// Type safe accessor
        /// </summary>
        public StringFieldInfo String42
        {
            get
            {
                return _string42;
            }
        }

        /// <summary>
        /// Type safe accessor
        /// </summary>
        public StringFieldInfo String43
        {
            get
            {
                return _string43;
            }
        }

        /// <summary>
        /// Type safe accessor
        /// </summary>
        public StringFieldInfo String44
        {
            get
            {
                return _string44;
            }
        }

        /// <summary>
        /// Type safe accessor
        /// </summary>
        public StringFieldInfo String45
        {
            get
            {
                return _string45;
            }
        }

        /// <summary>
        /// Type safe accessor
        /// </summary>
        public StringFieldInfo String46
        {
            get
            {
                return _string46;
            }
        }

        /// <summary>
        /// Type safe accessor
        /// </summary>
        public StringFieldInfo String47
        {
            get
            {
                return _string47;
            }
        }

        /// <summary>
        /// Type safe accessor
        /// </summary>
        public StringFieldInfo String48
        {
            get
            {
                return _string48;
            }
        }

        /// <summary>
        /// Type safe accessor
        /// </summary>
        public StringFieldInfo String49
        {
            get
            {
                // The last registered string column, string49.
                return _string49;
            }
        }

        /// <summary>
        /// Type safe and refactor friendly join helpers
        /// </summary>
        public TargetedLeftOuterJoin<DocumentTableInfo> LeftOuterJoin_Document_Userdef2Id
        {
            get
            {
                // The document table info is fetched on every get, so each call builds a fresh
                // join object.
                var TargetTable = TablesInfo.GetDocumentTableInfo();
                // The join condition is this table's uddoclarge_id equal to the document table's
                // Userdef2Id, built through the typed Equal helper on the id field.
                return new TargetedLeftOuterJoin<DocumentTableInfo>(UddoclargeId.Equal(TargetTable.Userdef2Id));
            }
        }
}
