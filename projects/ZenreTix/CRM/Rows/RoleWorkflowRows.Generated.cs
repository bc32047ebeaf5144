/*
 * Holds RoleWorkflowRow objects in a typed list built on TableRowsBase and defines index objects
 * that describe how such a list is loaded. The GetFrom methods build an index on Role, WorkflowId
 * or CrmRole, or take a CustomSearch, and call ToRoleWorkflowRowsAsync on it. A list tied to an
 * index uses CreateChild to create new rows. CreateChild lets the index stamp its key value onto
 * each new row, so rows added through AddNew match the index's restriction. The keyed index
 * setters call OnIndexChanged, while CustomSearch writes nothing into rows.
 */
namespace ZenreTix.CRM.Rows;

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using SoData;
using ZenreTix.Util;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Serializers;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Search;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

[ExcludeFromCodeCoverage]
public class RoleWorkflowRows : TableRowsBase
{
    internal RoleWorkflowRows(RoleWorkflowRow.RoleWorkflowRowIdxBase idx)
        : base(idx)
    {
    }

    public void ForEach(System.Action<RoleWorkflowRow> whatToDo)
    {
        foreach(RoleWorkflowRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Scans in list order and returns the first match, or null when no row matches or the list is
    /// empty.
    /// </summary>
    public RoleWorkflowRow Find(System.Predicate<RoleWorkflowRow> condition)
    {
        foreach(RoleWorkflowRow row in _innerList)
            if(condition(row))
                return row;
        return null;
    }

    /// <summary>
    /// The matching rows are added by reference to a new list obtained from CreateNew, so changes
    /// to them show in both lists.
    /// </summary>
    public RoleWorkflowRows FindAll(System.Predicate<RoleWorkflowRow> condition)
    {
        var allResults = RoleWorkflowRows.CreateNew();
        foreach(RoleWorkflowRow row in _innerList)
            if(condition(row))
                allResults.Add(row);
        return allResults;
    }

    public static RoleWorkflowRows CreateNew()
    {
        // Instances come from the class factory rather than the constructor; the cast assumes the
        // factory returns this type or a subclass.
        return (RoleWorkflowRows)ZenreTix.Factory.ClassFactory.Create(typeof(RoleWorkflowRows));
    }

    public static async Task<RoleWorkflowRows> GetFromCustomSearchAsync(
        RoleWorkflowRows.CustomSearch query,
        System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToRoleWorkflowRowsAsync(cancellationToken);
    }
    
    public static async Task<RoleWorkflowRows> GetFromIdxRoleAsync(
        int role
        , System.Threading.CancellationToken cancellationToken = default)
    {
    return await new RoleWorkflowRows.IdxRole(role).ToRoleWorkflowRowsAsync(cancellationToken);
    }
    
    public static async Task<RoleWorkflowRows> GetFromIdxWorkflowIdAsync(
        int workflowId
        , System.Threading.CancellationToken cancellationToken = default)
    {
    return await new RoleWorkflowRows.IdxWorkflowId(workflowId).ToRoleWorkflowRowsAsync(cancellationToken);
    }
    
    public static async Task<RoleWorkflowRows> GetFromIdxCrmRoleAsync(
        int crmRole
        , System.Threading.CancellationToken cancellationToken = default)
    {
    return await new RoleWorkflowRows.IdxCrmRole(crmRole).ToRoleWorkflowRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until ReadAsync reports no more rows, building each row from the reader's current
    /// position. A reader with no rows yields an empty list.
    /// </summary>
    public static async Task<RoleWorkflowRows> GetFromReaderAsync(
        ZenreTix.Data.SoDataReader reader, 
        RoleWorkflowTableInfo tableInfo, 
        System.Threading.CancellationToken cancellationToken = default)
    {
        RoleWorkflowRows result = RoleWorkflowRows.CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(RoleWorkflowRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    /// <summary>
    /// Casts the stored item back to RoleWorkflowRow; an out-of-range index throws from the inner
    /// list.
    /// </summary>
    public RoleWorkflowRow this[int index]
    {
        get { return (RoleWorkflowRow)_innerList[index]; }
    }

    #region Add() methods

    /// <summary>
    /// Hides the base Add so that callers of this type can add only RoleWorkflowRow items; the
    /// base's return value is passed through.
    /// </summary>
    public new int Add(RoleWorkflowRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this so calls can be chained. Rows are added as given, without passing through
    /// CreateChild.
    /// </summary>
    public RoleWorkflowRows AddRange(IEnumerable<RoleWorkflowRow> rows)
    {
        foreach (RoleWorkflowRow row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    public RoleWorkflowRow AddNew()
    {
        RoleWorkflowRow row = (RoleWorkflowRow)CreateChild();
        base.Add(row);
        return row;
    }

    #endregion

    public void Remove(RoleWorkflowRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// When the list has an index, the new row's sentries are taken off and put back only after
    /// UpdateRow writes the key, so the key assignment runs with no sentries attached. Without an
    /// index, the row is returned as the factory made it.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        RoleWorkflowRow row = (RoleWorkflowRow)ZenreTix.Factory.ClassFactory.Create(typeof(RoleWorkflowRow));
        if (_idx != null)
        {
            ZenreTix.CRM.Security.SentryCollection removedSentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(removedSentries);
        }
        return row;
    }

    /// <summary>
    /// Copies the row references into a typed array; later changes to the list do not change the
    /// array.
    /// </summary>
    public RoleWorkflowRow[] ToArray() => (RoleWorkflowRow[])_innerList.ToArray(typeof(RoleWorkflowRow));

    #region Debug support

    /// <summary>
    /// Shows the count and at most the first five rows. For example, Count 7 gives "7 :", five row
    /// lines, then "...".
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        for(int row = 0; row < System.Math.Min(5, Count); row++)
            sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[row].ToString());
        if(Count > 5)
            sb.AppendFormat("{0}...", System.Environment.NewLine);
        return sb.ToString();
    }

    #endregion

    #region Table Index implementation
    [ExcludeFromCodeCoverage]
    public abstract class RoleWorkflowRowsIdx : RoleWorkflowRow.RoleWorkflowRowIdxBase
    {
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxRole : RoleWorkflowRowsIdx
    {
        private int _role;

        public IdxRole(int role)
        {
            _role = role;
        }

        public int Role
        {
            get { return _role; }
            // Changing the key notifies the base through OnIndexChanged.
            set { _role = value; OnIndexChanged(); }
        }

        /// <summary>
        /// Stamps this index's Role onto a row created by CreateChild.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((RoleWorkflowRow)baseRow).Role = _role;
        }

        protected override Restriction InnerRestriction
        {
            // The key is sent as a parameter and compared for equality on the Role column.
            get { return TableInfo.Role.Equal(S.Parameter(_role)); }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxWorkflowId : RoleWorkflowRowsIdx
    {
        private int _workflowId;

        public IdxWorkflowId(int workflowId)
        {
            _workflowId = workflowId;
        }

        public int WorkflowId
        {
            get { return _workflowId; }
            set { _workflowId = value; OnIndexChanged(); }
        }

        /// <summary>
        /// Writes the index's WorkflowId into new rows so they satisfy InnerRestriction.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((RoleWorkflowRow)baseRow).WorkflowId = _workflowId;
        }

        protected override Restriction InnerRestriction
        {
            get { return TableInfo.WorkflowId.Equal(S.Parameter(_workflowId)); }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxCrmRole : RoleWorkflowRowsIdx
    {
        private int _crmRole;

        public IdxCrmRole(int crmRole)
        {
            _crmRole = crmRole;
        }

        public int CrmRole
        {
            get { return _crmRole; }
            set { _crmRole = value; OnIndexChanged(); }
        }

        /// <summary>
        /// Writes the index's CrmRole into new rows so they satisfy InnerRestriction.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((RoleWorkflowRow)baseRow).CrmRole = _crmRole;
        }

        protected override Restriction InnerRestriction
        {
            get { return TableInfo.CrmRole.Equal(S.Parameter(_crmRole)); }
        }
    }


    /// <summary>
    /// Builds a free-form query: the restriction starts as null and is built up by the caller, and
    /// ordering terms go on the OrderBy object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : RoleWorkflowRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        /// <summary>
        /// The OrderBy is created once here and has no setter; callers change it in place through
        /// the OrderBy property.
        /// </summary>
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Sets no column values, so rows created under a custom search keep the factory's values.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction
        {
            get 
            {
                return _restriction;
            }
        }

        protected override OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        public Restriction Restriction
        {
            get { return _restriction; }
            // Replaces any restriction built so far; unlike the keyed index setters, it does not
            // call OnIndexChanged.
            set { _restriction = value; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }
        
        /// <summary>
        /// The first call simply stores its argument. Later calls wrap the existing restriction, so
        /// a, then Or(b), then And(c) gives a.Or(b).And(c).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if(_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Works like RestrictionAnd but joins with Or; with no prior restriction, the argument
        /// becomes the whole restriction.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if(_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }


    #endregion
}
