using System;
using System.Collections.Generic;
using ZenreTix.Exceptions;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// INSERT INTO target (target fields) SELECT source fields FROM source [WHERE restriction]: copies rows
    /// between tables in the database. Each mapping pairs a source field with the target field it fills.
    /// </summary>
    public sealed class InsertFromSelect : SqlCommand
    {
        private readonly Select _select = new Select();
        private readonly List<FieldInfo> _targetFields = new List<FieldInfo>();

        internal InsertFromSelect()
        {
        }

        public override SqlType SqlType
        {
            get { return SqlType.IsInsertFromSelect; }
        }

        /// <summary>
        /// The table the rows are inserted into
        /// </summary>
        public TableInfo TargetTable { get; set; }

        /// <summary>
        /// The select that reads the rows: its return fields are the source fields, in mapping order
        /// </summary>
        public Select Select
        {
            get { return _select; }
        }

        /// <summary>
        /// Restricts the rows that are copied
        /// </summary>
        public Restriction Restriction
        {
            get { return _select.Restriction; }
            set { _select.Restriction = value; }
        }

        /// <summary>
        /// The target fields, in the order of the select's return fields
        /// </summary>
        public IList<FieldInfo> TargetFields
        {
            get { return _targetFields; }
        }

        /// <summary>
        /// The value of the target field comes from the source field
        /// </summary>
        public void AddFieldMapping(FieldInfo source, FieldInfo target)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (target == null) throw new ArgumentNullException("target");
            if (TargetTable != null && target.Parent != TargetTable)
                throw new SoIllegalOperationException("The target field " + target + " does not belong to the target table " + TargetTable + "! Source: " + GetType().FullName, true);

            int index = _targetFields.IndexOf(target);
            if (index >= 0)
            {
                // A field that is already mapped takes its value from the new source
                List<Argument> sources = _select.ReturnFields.GetReturnFieldList();
                sources[index] = source;
                _select.ReturnFields.Clear();
                _select.ReturnFields.Add(sources.ToArray());
                return;
            }

            _select.ReturnFields.Add(source);
            _targetFields.Add(target);
        }

        /// <summary>
        /// Maps every field of the target table to the field of the same name in the source table, where
        /// the source has one.
        /// </summary>
        public void MapCorrespondingFields(TableInfo source)
        {
            if (source == null) throw new ArgumentNullException("source");
            if (TargetTable == null)
                throw new SoIllegalOperationException("Set the TargetTable before mapping fields! Source: " + GetType().FullName, true);

            foreach (FieldInfo target in TargetTable.All)
            {
                FieldInfo sourceField = source[target.Name];
                if (sourceField != null)
                    AddFieldMapping(sourceField, target);
            }
        }

        public override TableInfo[] GetTableInfos()
        {
            List<TableInfo> tables = new List<TableInfo>();
            if (TargetTable != null)
                tables.Add(TargetTable);
            foreach (TableInfo table in _select.GetTableInfos())
            {
                if (!tables.Contains(table))
                    tables.Add(table);
            }
            return tables.ToArray();
        }

        public override string ToString()
        {
            return string.Format("INSERT INTO {0} ({1}) {2}", TargetTable, string.Join(", ", _targetFields), _select);
        }
    }

    /// <summary>
    /// The rows of the first select that none of the other selects return (EXCEPT / MINUS)
    /// </summary>
    public sealed class Difference : TableExpression, ICloneable
    {
        public Difference()
            : base()
        { }

        public override SqlType SqlType
        {
            get { return SqlType.IsDifference; }
        }

        public object Clone()
        {
            Difference diff = new Difference();
            foreach (Select sel in TableExp)
            {
                diff.Add(sel.CloneSelect());
            }
            diff.TableExpOrderBy = TableExpOrderBy.Clone() as OrderBy;
            return diff;
        }

        public override string ToString()
        {
            string temp = string.Empty;
            foreach (PrivateSelect privSel in TableExp)
            {
                if (temp.Length > 0)
                {
                    temp = temp + " EXCEPT ";
                }
                temp = temp + "(" + privSel.ToString() + ")";
            }
            return temp + TableExpOrderBy.ToString();
        }
    }

    /// <summary>
    /// The rows that every select returns (INTERSECT)
    /// </summary>
    public sealed class Intersect : TableExpression, ICloneable
    {
        public Intersect()
            : base()
        { }

        public override SqlType SqlType
        {
            get { return SqlType.IsIntersect; }
        }

        public object Clone()
        {
            Intersect intersect = new Intersect();
            foreach (Select sel in TableExp)
            {
                intersect.Add(sel.CloneSelect());
            }
            intersect.TableExpOrderBy = TableExpOrderBy.Clone() as OrderBy;
            return intersect;
        }

        public override string ToString()
        {
            string temp = string.Empty;
            foreach (PrivateSelect privSel in TableExp)
            {
                if (temp.Length > 0)
                {
                    temp = temp + " INTERSECT ";
                }
                temp = temp + "(" + privSel.ToString() + ")";
            }
            return temp + TableExpOrderBy.ToString();
        }
    }
}
