/*
 * Describes three database tables, ibdd3rest, ibdd3role and ibdd3rule, as metadata for building
 * queries. Each class creates one typed field descriptor per column in its constructor, passes
 * them to the base TableInfo through RegisterFields, and exposes them through read-only
 * properties. The live table definition is fetched from the dictionary of QuadaDor.GetCurrent()
 * the first time Definition is read, and is then kept on the instance; DictionaryTableNumber goes
 * through that same path. Every table has registered_associate_id and updated_associate_id
 * columns, and each class builds inner joins from those to the associate table supplied by
 * TablesInfo. The tables also share column names: ibdd3rest holds an ibdd3rule_id column and
 * ibdd3rule holds an ibdd3role_id column, matching the id columns of the other two classes.
 */
using System;
using System.Collections.Generic;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

using ZenreTix.CRM.Data;

namespace LorvoNo.DataDirector.UDT.Data
{
    /// <summary>
    /// Maps the ibdd3rest table, which has eighteen columns. The attribute, the base constructor
    /// argument and DictionaryTableName all repeat the same table name string.
    /// </summary>
    [DatabaseTable("ibdd3rest")]
    public class Ibdd3restTableInfo: TableInfo
    {
        /// <summary>
        /// Returns the dictionary's SoTable for this table, loading it on first use and reusing the
        /// cached value afterwards. The lookup runs only while _definition is still null. A later
        /// change in what QuadaDor.GetCurrent() returns does not refresh an instance that has
        /// already loaded its definition.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The null test sits outside the lock, so once a definition is cached, every later
                // read returns it without taking the lock.
                if ( _definition == null )
                {
                    lock ( _defLock )
                    {
                        // Looks the table up by its constant name rather than by a number, so the
                        // result depends on whichever dictionary is current at the first read.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // After the first load this is the same SoTable object on every call for this
                // instance.
                return _definition;
            }
        }

        /// <summary>
        /// The table number as recorded in the dictionary. If nothing is cached yet, reading it
        /// triggers the lazy load in Definition.
        /// </summary>
        public int DictionaryTableNumber
        {
          get
          {
            return Definition.TableNumber;
          }
        }

        /// <summary>
        /// Marked obsolete with the error flag set to true, so any code that references this
        /// property fails to compile. Unlike Definition, it would query the dictionary on every
        /// read and cache nothing.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Used by both the cached lookup in Definition and the obsolete RuntimeDefinition, so both
        /// resolve the same dictionary entry.
        /// </summary>
        public const string DictionaryTableName = "ibdd3rest";

        /// <summary>
        /// Each column has a private field tagged with DatabaseField and its column name. The null
        /// initializers are replaced by real descriptors in the constructor body.
        /// </summary>
        [DatabaseField("ibdd3rest_id")]
        Int32FieldInfo _ibdd3restId = null;

        /// <summary>
        /// This column has the same name as the id column of the ibdd3rule table further down.
        /// </summary>
        [DatabaseField("ibdd3rule_id")]
        Int32FieldInfo _ibdd3ruleId = null;

        [DatabaseField("mask")]
        Int32FieldInfo _mask = null;

        [DatabaseField("type")]
        Int32FieldInfo _type = null;

        [DatabaseField("tableid")]
        Int32FieldInfo _tableid = null;

        [DatabaseField("tablename")]
        StringFieldInfo _tablename = null;

        [DatabaseField("fieldid")]
        Int32FieldInfo _fieldid = null;

        [DatabaseField("fieldname")]
        StringFieldInfo _fieldname = null;

        [DatabaseField("name")]
        StringFieldInfo _name = null;

        [DatabaseField("status")]
        Int32FieldInfo _status = null;

        [DatabaseField("reserved1")]
        Int32FieldInfo _reserved1 = null;

        [DatabaseField("reserved2")]
        StringFieldInfo _reserved2 = null;

        /// <summary>
        /// Rank is the only UInt16 column here, so its values lie between 0 and 65535, unlike the
        /// Int32 columns around it.
        /// </summary>
        [DatabaseField("rank")]
        UInt16FieldInfo _rank = null;

        /// <summary>
        /// Each DateTime audit column is followed by an associate id column. Only the two associate
        /// id columns get join properties below.
        /// </summary>
        [DatabaseField("registered")]
        DateTimeFieldInfo _registered = null;

        [DatabaseField("registered_associate_id")]
        Int32FieldInfo _registeredAssociateId = null;

        [DatabaseField("updated")]
        DateTimeFieldInfo _updated = null;

        [DatabaseField("updated_associate_id")]
        Int32FieldInfo _updatedAssociateId = null;

        [DatabaseField("description")]
        StringFieldInfo _description = null;

        /// <summary>
        /// Cache for Definition. It stays null until Definition or DictionaryTableNumber is first
        /// read.
        /// </summary>
        SoTable _definition = null;

        /// <summary>
        /// Lock object for the assignment of _definition. It is an instance field, so separate
        /// instances of this class each load their definition and lock independently.
        /// </summary>
        object _defLock = new object();

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create instances. It
        /// hands the table name to the base class, then builds every descriptor before registering
        /// them all in one call.
        /// </summary>
        internal Ibdd3restTableInfo() :
                base(
                    "ibdd3rest"
                    )
        {
            // Each descriptor receives three things: this table as its owner, a FieldDataType
            // matching its descriptor class (for example Int32 for Int32FieldInfo), and the column
            // name that also appears in the field's DatabaseField attribute.
            _ibdd3restId = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "ibdd3rest_id"
                                    );
            _ibdd3ruleId = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "ibdd3rule_id"
                                    );
            _mask = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "mask"
                                    );
            _type = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "type"
                                    );
            _tableid = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "tableid"
                                    );
            _tablename = new StringFieldInfo(
                                    this,
                                    FieldDataType.String,
                                    "tablename"
                                    );
            _fieldid = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "fieldid"
                                    );
            _fieldname = new StringFieldInfo(
                                    this,
                                    FieldDataType.String,
                                    "fieldname"
                                    );
            _name = new StringFieldInfo(
                                    this,
                                    FieldDataType.String,
                                    "name"
                                    );
            _status = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "status"
                                    );
            _reserved1 = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "reserved1"
                                    );
            _reserved2 = new StringFieldInfo(
                                    this,
                                    FieldDataType.String,
                                    "reserved2"
                                    );
            // Rank pairs UInt16FieldInfo with FieldDataType.UInt16; the class and the type tag
            // must describe the same width.
            _rank = new UInt16FieldInfo(
                                    this,
                                    FieldDataType.UInt16,
                                    "rank"
                                    );
            _registered = new DateTimeFieldInfo(
                                    this,
                                    FieldDataType.DateTime,
                                    "registered"
                                    );
            _registeredAssociateId = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "registered_associate_id"
                                    );
            _updated = new DateTimeFieldInfo(
                                    this,
                                    FieldDataType.DateTime,
                                    "updated"
                                    );
            _updatedAssociateId = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "updated_associate_id"
                                    );
            _description = new StringFieldInfo(
                                    this,
                                    FieldDataType.String,
                                    "description"
                                    );

            // Registers all eighteen descriptors in declaration order. A new column needs a field,
            // a construction step above and an entry in this array; without the entry it is built
            // but never passed to the base class.
            RegisterFields(
                new FieldInfo[]
                {
                    _ibdd3restId,
                    _ibdd3ruleId,
                    _mask,
                    _type,
                    _tableid,
                    _tablename,
                    _fieldid,
                    _fieldname,
                    _name,
                    _status,
                    _reserved1,
                    _reserved2,
                    _rank,
                    _registered,
                    _registeredAssociateId,
                    _updated,
                    _updatedAssociateId,
                    _description
                }
                );
        }

        /// <summary>
        /// The getters return the descriptor instances built in the constructor, so every read of a
        /// property gives the same object.
        /// </summary>
        public Int32FieldInfo Ibdd3restId
        {
            get
            {
                return _ibdd3restId;
            }
        }
        public Int32FieldInfo Ibdd3ruleId
        {
            get
            {
                return _ibdd3ruleId;
            }
        }
        public Int32FieldInfo Mask
        {
            get
            {
                return _mask;
            }
        }
        public Int32FieldInfo Type
        {
            get
            {
                return _type;
            }
        }
        public Int32FieldInfo Tableid
        {
            get
            {
                return _tableid;
            }
        }
        public StringFieldInfo Tablename
        {
            get
            {
                return _tablename;
            }
        }
        public Int32FieldInfo Fieldid
        {
            get
            {
                return _fieldid;
            }
        }
        public StringFieldInfo Fieldname
        {
            get
            {
                return _fieldname;
            }
        }
        public StringFieldInfo Name
        {
            get
            {
                return _name;
            }
        }
        public Int32FieldInfo Status
        {
            get
            {
                return _status;
            }
        }
        public Int32FieldInfo Reserved1
        {
            get
            {
                return _reserved1;
            }
        }
        public StringFieldInfo Reserved2
        {
            get
            {
                return _reserved2;
            }
        }
        public UInt16FieldInfo Rank
        {
            get
            {
                return _rank;
            }
        }
        public DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }
        public DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }
        public StringFieldInfo Description
        {
            get
            {
                return _description;
            }
        }

        /// <summary>
        /// Builds a new join on every read. The condition is this table's registered_associate_id
        /// equal to AssociateId of the associate table info from TablesInfo, wrapped in a
        /// TargetedInnerJoin typed to that table.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
          get
          {
            // The associate table info is fetched on each access and is not stored in a field.
            AssociateTableInfo infoAssociate = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(infoAssociate.AssociateId));
          }
        }

        /// <summary>
        /// Mirrors the join above with updated_associate_id on the left side; the two joins differ
        /// only in which column is compared to AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
          get
          {
            AssociateTableInfo infoAssociate = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(infoAssociate.AssociateId));
          }
        }
    }

    /// <summary>
    /// Maps ibdd3role, the smallest of the three tables with eleven columns. It has no column
    /// naming the other two tables, while ibdd3rule refers to it by the ibdd3role_id column name.
    /// </summary>
    [DatabaseTable("ibdd3role")]
    public class Ibdd3roleTableInfo: TableInfo
    {
        /// <summary>
        /// Same lazy load as for ibdd3rest, keyed here by the constant "ibdd3role" string.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Once _definition holds a value, this branch is skipped and the lock is never
                // taken again.
                if ( _definition == null )
                {
                    lock ( _defLock )
                    {
                        // The dictionary is read through QuadaDor.GetCurrent() at the moment of
                        // the first access, not when the instance is constructed.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// Reads TableNumber from the loaded definition. The first call performs the dictionary
        /// lookup as a side effect.
        /// </summary>
        public int DictionaryTableNumber
        {
          get
          {
            return Definition.TableNumber;
          }
        }

        /// <summary>
        /// References to this property fail at compile time because the error flag is true;
        /// Definition is the cached way to reach the same SoTable.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Shared by Definition and RuntimeDefinition, so both look up the same name.
        /// </summary>
        public const string DictionaryTableName = "ibdd3role";

        /// <summary>
        /// This is the id column; ibdd3rule carries an ibdd3role_id column with the same name.
        /// </summary>
        [DatabaseField("ibdd3role_id")]
        Int32FieldInfo _ibdd3roleId = null;

        [DatabaseField("name")]
        StringFieldInfo _name = null;

        [DatabaseField("status")]
        Int32FieldInfo _status = null;

        [DatabaseField("reserved1")]
        Int32FieldInfo _reserved1 = null;

        [DatabaseField("reserved2")]
        StringFieldInfo _reserved2 = null;

        /// <summary>
        /// UInt16 column, limited to 0 through 65535.
        /// </summary>
        [DatabaseField("rank")]
        UInt16FieldInfo _rank = null;

        [DatabaseField("registered")]
        DateTimeFieldInfo _registered = null;

        [DatabaseField("registered_associate_id")]
        Int32FieldInfo _registeredAssociateId = null;

        [DatabaseField("updated")]
        DateTimeFieldInfo _updated = null;

        [DatabaseField("updated_associate_id")]
        Int32FieldInfo _updatedAssociateId = null;

        [DatabaseField("description")]
        StringFieldInfo _description = null;

        /// <summary>
        /// Cache for Definition, filled on first read and kept for the life of the instance.
        /// </summary>
        SoTable _definition = null;

        /// <summary>
        /// A lock object per instance, not shared with the other table classes.
        /// </summary>
        object _defLock = new object();

        /// <summary>
        /// Internal, so only this assembly creates instances. All eleven descriptors are built here
        /// before being registered.
        /// </summary>
        internal Ibdd3roleTableInfo() :
                base(
                    "ibdd3role"
                    )
        {
            _ibdd3roleId = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "ibdd3role_id"
                                    );
            _name = new StringFieldInfo(
                                    this,
                                    FieldDataType.String,
                                    "name"
                                    );
            _status = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "status"
                                    );
            _reserved1 = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "reserved1"
                                    );
            _reserved2 = new StringFieldInfo(
                                    this,
                                    FieldDataType.String,
                                    "reserved2"
                                    );
            _rank = new UInt16FieldInfo(
                                    this,
                                    FieldDataType.UInt16,
                                    "rank"
                                    );
            _registered = new DateTimeFieldInfo(
                                    this,
                                    FieldDataType.DateTime,
                                    "registered"
                                    );
            _registeredAssociateId = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "registered_associate_id"
                                    );
            _updated = new DateTimeFieldInfo(
                                    this,
                                    FieldDataType.DateTime,
                                    "updated"
                                    );
            _updatedAssociateId = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "updated_associate_id"
                                    );
            _description = new StringFieldInfo(
                                    this,
                                    FieldDataType.String,
                                    "description"
                                    );

            // Registers the eleven descriptors in the same order as the fields are declared. A
            // column left out of this array is not passed to the base class.
            RegisterFields(
                new FieldInfo[]
                {
                    _ibdd3roleId,
                    _name,
                    _status,
                    _reserved1,
                    _reserved2,
                    _rank,
                    _registered,
                    _registeredAssociateId,
                    _updated,
                    _updatedAssociateId,
                    _description
                }
                );
        }

        /// <summary>
        /// Returns the descriptor built in the constructor; repeated reads give the same instance.
        /// </summary>
        public Int32FieldInfo Ibdd3roleId
        {
            get
            {
                return _ibdd3roleId;
            }
        }
        public StringFieldInfo Name
        {
            get
            {
                return _name;
            }
        }
        public Int32FieldInfo Status
        {
            get
            {
                return _status;
            }
        }
        public Int32FieldInfo Reserved1
        {
            get
            {
                return _reserved1;
            }
        }
        public StringFieldInfo Reserved2
        {
            get
            {
                return _reserved2;
            }
        }
        public UInt16FieldInfo Rank
        {
            get
            {
                return _rank;
            }
        }
        public DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }
        public DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }
        public StringFieldInfo Description
        {
            get
            {
                return _description;
            }
        }

        /// <summary>
        /// A new TargetedInnerJoin is created on each read. It matches registered_associate_id of
        /// this table against AssociateId of the associate table.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
          get
          {
            // The associate table info is obtained from TablesInfo each time rather than cached
            // here.
            AssociateTableInfo infoAssociate = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(infoAssociate.AssociateId));
          }
        }

        /// <summary>
        /// Same shape as the registered join, but compares updated_associate_id to AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
          get
          {
            AssociateTableInfo infoAssociate = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(infoAssociate.AssociateId));
          }
        }
    }

    /// <summary>
    /// Maps ibdd3rule, which has thirteen columns. It sits between the other two tables by column
    /// name: it holds ibdd3role_id, and ibdd3rest holds ibdd3rule_id.
    /// </summary>
    [DatabaseTable("ibdd3rule")]
    public class Ibdd3ruleTableInfo: TableInfo
    {
        /// <summary>
        /// Loads the "ibdd3rule" dictionary entry on first use and returns the cached SoTable
        /// afterwards.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The null test sits outside the lock, so cached reads do not lock.
                if ( _definition == null )
                {
                    lock ( _defLock )
                    {
                        // Keyed by the constant name, using whichever dictionary
                        // QuadaDor.GetCurrent() yields at the first read.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// Takes TableNumber from Definition, loading it first if needed.
        /// </summary>
        public int DictionaryTableNumber
        {
          get
          {
            return Definition.TableNumber;
          }
        }

        /// <summary>
        /// Compile-time error on use because the obsolete flag is true. Without a cache, it would
        /// repeat the dictionary lookup on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get
            {
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Used by both Definition and RuntimeDefinition for the dictionary lookup.
        /// </summary>
        public const string DictionaryTableName = "ibdd3rule";

        /// <summary>
        /// This is the id column; ibdd3rest has a column of the same name.
        /// </summary>
        [DatabaseField("ibdd3rule_id")]
        Int32FieldInfo _ibdd3ruleId = null;

        /// <summary>
        /// Same name as the id column of ibdd3role above.
        /// </summary>
        [DatabaseField("ibdd3role_id")]
        Int32FieldInfo _ibdd3roleId = null;

        [DatabaseField("type")]
        Int32FieldInfo _type = null;

        [DatabaseField("name")]
        StringFieldInfo _name = null;

        [DatabaseField("status")]
        Int32FieldInfo _status = null;

        [DatabaseField("reserved1")]
        Int32FieldInfo _reserved1 = null;

        [DatabaseField("reserved2")]
        StringFieldInfo _reserved2 = null;

        /// <summary>
        /// UInt16 column, so values range from 0 to 65535.
        /// </summary>
        [DatabaseField("rank")]
        UInt16FieldInfo _rank = null;

        [DatabaseField("registered")]
        DateTimeFieldInfo _registered = null;

        [DatabaseField("registered_associate_id")]
        Int32FieldInfo _registeredAssociateId = null;

        [DatabaseField("updated")]
        DateTimeFieldInfo _updated = null;

        [DatabaseField("updated_associate_id")]
        Int32FieldInfo _updatedAssociateId = null;

        [DatabaseField("description")]
        StringFieldInfo _description = null;

        /// <summary>
        /// Null until the first read of Definition or DictionaryTableNumber on this instance.
        /// </summary>
        SoTable _definition = null;

        /// <summary>
        /// Instance lock used only around the assignment of _definition.
        /// </summary>
        object _defLock = new object();

        /// <summary>
        /// Internal constructor that builds the thirteen descriptors, each with this table as
        /// owner, a matching FieldDataType and its column name.
        /// </summary>
        internal Ibdd3ruleTableInfo() :
                base(
                    "ibdd3rule"
                    )
        {
            _ibdd3ruleId = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "ibdd3rule_id"
                                    );
            _ibdd3roleId = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "ibdd3role_id"
                                    );
            _type = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "type"
                                    );
            _name = new StringFieldInfo(
                                    this,
                                    FieldDataType.String,
                                    "name"
                                    );
            _status = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "status"
                                    );
            _reserved1 = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "reserved1"
                                    );
            _reserved2 = new StringFieldInfo(
                                    this,
                                    FieldDataType.String,
                                    "reserved2"
                                    );
            _rank = new UInt16FieldInfo(
                                    this,
                                    FieldDataType.UInt16,
                                    "rank"
                                    );
            _registered = new DateTimeFieldInfo(
                                    this,
                                    FieldDataType.DateTime,
                                    "registered"
                                    );
            _registeredAssociateId = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "registered_associate_id"
                                    );
            _updated = new DateTimeFieldInfo(
                                    this,
                                    FieldDataType.DateTime,
                                    "updated"
                                    );
            _updatedAssociateId = new Int32FieldInfo(
                                    this,
                                    FieldDataType.Int32,
                                    "updated_associate_id"
                                    );
            _description = new StringFieldInfo(
                                    this,
                                    FieldDataType.String,
                                    "description"
                                    );

            // Registers the thirteen descriptors in declaration order. A column missing from this
            // array is built but never reaches the base class.
            RegisterFields(
                new FieldInfo[]
                {
                    _ibdd3ruleId,
                    _ibdd3roleId,
                    _type,
                    _name,
                    _status,
                    _reserved1,
                    _reserved2,
                    _rank,
                    _registered,
                    _registeredAssociateId,
                    _updated,
                    _updatedAssociateId,
                    _description
                }
                );
        }

        /// <summary>
        /// Returns the constructor-built descriptor, the same instance on every read.
        /// </summary>
        public Int32FieldInfo Ibdd3ruleId
        {
            get
            {
                return _ibdd3ruleId;
            }
        }
        public Int32FieldInfo Ibdd3roleId
        {
            get
            {
                return _ibdd3roleId;
            }
        }
        public Int32FieldInfo Type
        {
            get
            {
                return _type;
            }
        }
        public StringFieldInfo Name
        {
            get
            {
                return _name;
            }
        }
        public Int32FieldInfo Status
        {
            get
            {
                return _status;
            }
        }
        public Int32FieldInfo Reserved1
        {
            get
            {
                return _reserved1;
            }
        }
        public StringFieldInfo Reserved2
        {
            get
            {
                return _reserved2;
            }
        }
        public UInt16FieldInfo Rank
        {
            get
            {
                return _rank;
            }
        }
        public DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }
        public Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }
        public DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }
        public Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }
        public StringFieldInfo Description
        {
            get
            {
                return _description;
            }
        }

        /// <summary>
        /// Builds a fresh join on each read, equating registered_associate_id with AssociateId from
        /// the associate table info.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
          get
          {
            AssociateTableInfo infoAssociate = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(infoAssociate.AssociateId));
          }
        }

        /// <summary>
        /// Counterpart to the registered join that compares updated_associate_id instead.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
          get
          {
            // The associate table info is looked up through TablesInfo at each access.
            AssociateTableInfo infoAssociate = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(infoAssociate.AssociateId));
          }
        }
    }

}
