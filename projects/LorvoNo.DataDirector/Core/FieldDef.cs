/*
 * Describes one field of a TableDef: its identifiers, its type, and whether and how it may serve
 * as a rule result or criterion. Its identity string is the owning table's dotted path plus the
 * lowercase field name, optionally followed by the description. ToString and CompareTo both use
 * that string, so sorting orders fields by path.
 */
#pragma warning disable 1591

namespace LorvoNo.DataDirector.Core
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;

    public class FieldDef : IComparable
    {
        /// <summary>
        /// Set only by the ref constructor. FieldPath, and with it ToString and CompareTo, needs
        /// it.
        /// </summary>
        public readonly TableDef table;
        public int fieldid;
        public string fieldname;
        public string fielddescription;
        public EFieldsType fieldtype;
        public bool fieldudef;
        public string listtable;
        public bool canberesult;
        /// <summary>
        /// Only the reference is readonly. The list's contents are filled in after construction.
        /// </summary>
        public readonly List<EResultMask> candoresult;
        public bool canbecriteria;
        public readonly List<EEqualsType> candocriteria;
        public ESentryMask _r_tabletype;
        public int _r_tableid;
        public string _r_tablename;
        public string _r_fieldpath;

        public FieldDef()
        {
            this.table = null;
            this.fieldid = 0;
            this.fieldname = string.Empty;
            this.fielddescription = string.Empty;
            this.fieldtype = EFieldsType.Undefined;
            this.fieldudef = false;
            this.listtable = string.Empty;
            this.canberesult = true;
            this.candoresult = new List<EResultMask>();
            this.canbecriteria = true;
            this.candocriteria = new List<EEqualsType>();
            this._r_tabletype = ESentryMask.None;
            this._r_tableid = 0;
            this._r_tablename = string.Empty;
            this._r_fieldpath = string.Empty;
        }

        public FieldDef(ref TableDef table)
        {
            this.table = null;
            this.fieldid = 0;
            this.fieldname = string.Empty;
            this.fielddescription = string.Empty;
            this.fieldtype = EFieldsType.Undefined;
            this.fieldudef = false;
            this.listtable = string.Empty;
            this.canberesult = true;
            this.candoresult = new List<EResultMask>();
            this.canbecriteria = true;
            this.candocriteria = new List<EEqualsType>();
            this._r_tabletype = ESentryMask.None;
            this._r_tableid = 0;
            this._r_tablename = string.Empty;
            this._r_fieldpath = string.Empty;
            this.table = table;
        }

        public override string ToString()
        {
            return this.FieldPathDescription;
        }

        public int CompareTo(object obj)
        {
            // Compares the display strings with culture-sensitive string ordering.
            return this.ToString().CompareTo(obj.ToString());
        }

        /// <summary>
        /// A field Amount in table lines under orders gives orders.lines.amount.
        /// TableDef.GetAllFields keys its dictionary on this value.
        /// </summary>
        public string FieldPath
        {
            get
            {
                return (this.table.ToString() + "." + this.fieldname.ToLower());
            }
        }

        public string FieldPathDescription
        {
            get
            {
                // Appends a comma and the description only when one is set, as in
                // orders.lines.amount, Net amount. Otherwise it equals FieldPath.
                return Conversions.ToString(Operators.ConcatenateObject(this.FieldPath, Interaction.IIf(string.IsNullOrEmpty(this.fielddescription), string.Empty, ", " + this.fielddescription)));
            }
        }
    }
}
