/*
 * Describes the "ibdd3crit" table so that queries can name its columns. The constructor builds one
 * typed FieldInfo per column, each bound to this instance, and read-only properties hand those
 * same objects back. The dictionary definition is looked up under "IBDD3CRIT" on first use and
 * cached in a static field that every instance shares. All gathers the eighteen column fields into
 * an array in constructor order.
 */
using System;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Clauses;

using LorvoNo.DataDirector;

namespace LorvoNo.DataDirector.UDT.Data {
  public class IBDD3CRITTableInfo : TableInfo {
    private FieldInfo _IBDD3CRIT_id;
    private FieldInfo _ibdd3rule_id;
    private FieldInfo _type;
    private FieldInfo _tableid;
    private FieldInfo _tablename;
    private FieldInfo _fieldid;
    private FieldInfo _fieldname;
    private FieldInfo _equalizer;
    private FieldInfo _name;
    private FieldInfo _status;
    private FieldInfo _reserved1;
    private FieldInfo _reserved2;
    private FieldInfo _rank;
    private FieldInfo _registered;
    private FieldInfo _registered_associate_id;
    private FieldInfo _updated;
    private FieldInfo _updated_associate_id;
    private FieldInfo _description;
    /// <summary>
    /// Shared by every instance and stays null until the first read of RuntimeDefinition fills it.
    /// </summary>
    static SoTable _definition;

    public static SoTable RuntimeDefinition {
      get {
        // Only the first call does the lookup, using whatever QuadaDor.GetCurrent() returns at
        // that moment. Later calls return the cached definition, even if the current instance has
        // changed since then.
        if(_definition == null) {
          _definition = QuadaDor.GetCurrent().Dictionary["IBDD3CRIT"];
        }
        return _definition;
      }
    }

    /// <summary>
    /// Delegates to the static cache, so all instances of this class report the same definition
    /// object.
    /// </summary>
    public override SoTable Definition {
      get {
        return RuntimeDefinition;
      }
    }

    /// <summary>
    /// Builds a new array on every read, so a caller can reorder or overwrite entries without
    /// affecting other callers. The order matches the field list in the constructor.
    /// </summary>
    public override FieldInfo[] All {
      get {
        return new FieldInfo[] {
          IBDD3CRITId, Ibdd3ruleId, Type, Tableid, Tablename, Fieldid, Fieldname, Equalizer, Name, Status, Reserved1, Reserved2, Rank, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, Description
        };
      }
    }

    /// <summary>
    /// The base receives the lower-case table name, while RuntimeDefinition looks the table up in
    /// the dictionary with the upper-case key.
    /// </summary>
    internal IBDD3CRITTableInfo()
      : base("ibdd3crit") {
      // Passing this ties each column to this table instance. The FieldDataType given here is the
      // type that query code will treat the column as.
      _IBDD3CRIT_id = new FieldInfo(this, FieldDataType.Integer, "IBDD3CRIT_id");
      _ibdd3rule_id = new FieldInfo(this, FieldDataType.Integer, "ibdd3rule_id");
      _type = new FieldInfo(this, FieldDataType.Integer, "type");
      _tableid = new FieldInfo(this, FieldDataType.Integer, "tableid");
      _tablename = new FieldInfo(this, FieldDataType.String, "tablename");
      _fieldid = new FieldInfo(this, FieldDataType.Integer, "fieldid");
      _fieldname = new FieldInfo(this, FieldDataType.String, "fieldname");
      _equalizer = new FieldInfo(this, FieldDataType.String, "equalizer");
      _name = new FieldInfo(this, FieldDataType.String, "name");
      _status = new FieldInfo(this, FieldDataType.Integer, "status");
      _reserved1 = new FieldInfo(this, FieldDataType.Integer, "reserved1");
      _reserved2 = new FieldInfo(this, FieldDataType.String, "reserved2");
      // rank is declared Boolean, so any restriction or value on it must use boolean values.
      _rank = new FieldInfo(this, FieldDataType.Boolean, "rank");
      _registered = new FieldInfo(this, FieldDataType.DateTime, "registered");
      _registered_associate_id = new FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
      _updated = new FieldInfo(this, FieldDataType.DateTime, "updated");
      _updated_associate_id = new FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
      _description = new FieldInfo(this, FieldDataType.String, "description");
    }

    /// <summary>
    /// Each property returns the object created in the constructor, so repeated reads on one
    /// instance yield the same reference.
    /// </summary>
    public FieldInfo IBDD3CRITId {
      get {
        return _IBDD3CRIT_id;
      }
    }
    public FieldInfo Ibdd3ruleId {
      get {
        return _ibdd3rule_id;
      }
    }
    public FieldInfo Type {
      get {
        return _type;
      }
    }
    public FieldInfo Tableid {
      get {
        return _tableid;
      }
    }
    public FieldInfo Tablename {
      get {
        return _tablename;
      }
    }
    public FieldInfo Fieldid {
      get {
        return _fieldid;
      }
    }
    public FieldInfo Fieldname {
      get {
        return _fieldname;
      }
    }
    public FieldInfo Equalizer {
      get {
        return _equalizer;
      }
    }
    public FieldInfo Name {
      get {
        return _name;
      }
    }
    public FieldInfo Status {
      get {
        return _status;
      }
    }
    public FieldInfo Reserved1 {
      get {
        return _reserved1;
      }
    }
    public FieldInfo Reserved2 {
      get {
        return _reserved2;
      }
    }
    public FieldInfo Rank {
      get {
        return _rank;
      }
    }
    public FieldInfo Registered {
      get {
        return _registered;
      }
    }
    public FieldInfo RegisteredAssociateId {
      get {
        return _registered_associate_id;
      }
    }
    public FieldInfo Updated {
      get {
        return _updated;
      }
    }
    public FieldInfo UpdatedAssociateId {
      get {
        return _updated_associate_id;
      }
    }
    public FieldInfo Description {
      get {
        return _description;
      }
    }
  }
}
