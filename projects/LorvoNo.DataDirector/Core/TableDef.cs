/*
 * Forms a tree of table definitions. Each node keeps its fields, its child tables, a link back to
 * its parent, and key-relation and usage flags. A node's dotted path comes from walking parent
 * links, and GetAllFields flattens a subtree into a map from field path to field.
 */
#pragma warning disable 1591

namespace LorvoNo.DataDirector.Core
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;

    public class TableDef
    {
        /// <summary>
        /// Null at the root. ToString follows this chain upward.
        /// </summary>
        public readonly TableDef parent;
        public ESentryMask tabletype;
        public int tableid;
        public string tablename;
        public readonly List<FieldDef> fields;
        public int relprimarykeyid;
        public string relprimarykeyname;
        public int relforeignkeyid;
        public string relforeignkeyname;
        public bool relreversed;
        public bool canberesult;
        public bool canbecriteria;
        public readonly List<TableDef> tables;

        public TableDef()
        {
            this.parent = null;
            this.tabletype = ESentryMask.None;
            this.tableid = 0;
            this.tablename = string.Empty;
            this.fields = new List<FieldDef>();
            this.relprimarykeyid = 0;
            this.relprimarykeyname = string.Empty;
            this.relforeignkeyid = 0;
            this.relforeignkeyname = string.Empty;
            this.relreversed = false;
            this.canberesult = true;
            this.canbecriteria = true;
            this.tables = new List<TableDef>();
        }

        public TableDef(ref TableDef parent)
        {
            this.parent = null;
            this.tabletype = ESentryMask.None;
            this.tableid = 0;
            this.tablename = string.Empty;
            this.fields = new List<FieldDef>();
            this.relprimarykeyid = 0;
            this.relprimarykeyname = string.Empty;
            this.relforeignkeyid = 0;
            this.relforeignkeyname = string.Empty;
            this.relreversed = false;
            this.canberesult = true;
            this.canbecriteria = true;
            this.tables = new List<TableDef>();
            this.parent = parent;
        }

        /// <summary>
        /// Depth-first: this table's fields are added before recursing into each child with the
        /// same dictionary. Pass null to start a new dictionary. Dictionary.Add throws
        /// ArgumentException if two fields share a path.
        /// </summary>
        public Dictionary<string, FieldDef> GetAllFields([Optional, DefaultParameterValue(null)] ref Dictionary<string, FieldDef> AllFields)
        {
            if (AllFields == null)
            {
                AllFields = new Dictionary<string, FieldDef>();
            }
            foreach (FieldDef f in this.fields)
            {
                AllFields.Add(f.FieldPath, f);
            }
            foreach (TableDef t in this.tables)
            {
                AllFields = t.GetAllFields(ref AllFields);
            }
            return AllFields;
        }

        public override string ToString()
        {
            List<string> tablenames = new List<string>();
            // Collects names from this node up to the root, then reverses them so the root comes
            // first. A root Orders with child Lines gives orders.lines.
            for (TableDef table = this; table != null; table = table.parent)
            {
                tablenames.Add(table.tablename);
            }
            tablenames.Reverse();
            // The whole path is lowercased, like the field-name part of FieldPath.
            return string.Join(".", tablenames.ToArray()).ToLower();
        }
    }
}
