using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Collection of TaskGroupLinkRow objects. It is filled through one of the nested index classes,
  /// which decide the restriction used to select rows.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class TaskGroupLinkRows : TableRowsBase
  {
    /// <summary>
    /// Specifies common values and behavior for all indices for <see cref="TaskGroupLinkRow"/> objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class TaskGroupLinkRowsIdx : TaskGroupLinkRow.TaskGroupLinkRowIdxBase
    {
      protected TaskGroupLinkRowsIdx()
      {
        // void
      }
    }

    /// <summary>
    /// Specifies index for searching <see cref="TaskGroupLinkRow"/> that matches the specified taskId.
    /// </summary>
    /// <remarks><x>UseInRestrictions</x> <x>Cacheable</x></remarks>
    [ExcludeFromCodeCoverage]
    public sealed class IdxTaskId : TaskGroupLinkRowsIdx
    {
      private int _taskId;

      /// <summary>
      /// Selects the links whose TaskId column equals the given value.
      /// </summary>
      public IdxTaskId(int taskId)
      {
        _taskId = taskId;
      }

      public int TaskId
      {
        set
        {
          _taskId = value;
          // Changing the key raises OnIndexChanged, so the base class can react to the new lookup
          // value.
          OnIndexChanged();
        }
        get { return _taskId; }
      }

      #region TableRowsBase

      /// <summary>
      /// Stamps the index key onto rows created in a collection built from this index. New rows
      /// therefore carry the same TaskId.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((TaskGroupLinkRow)baseRow).TaskId = _taskId;
      }

      #endregion TableRowsBase

      #region TaskGroupLinkRowsIdx

      protected override Restriction InnerRestriction
      {
        get { return TableInfo.TaskId.Equal(S.Parameter(_taskId)); }
      }

      #endregion TaskGroupLinkRowsIdx
    }

    /// <summary>
    /// Specifies index for searching <see cref="TaskGroupLinkRow"/> that matches the specified groupId.
    /// </summary>
    /// <remarks><x>UseInRestrictions</x> <x>Cacheable</x></remarks>
    [ExcludeFromCodeCoverage]
    public sealed class IdxGroupId : TaskGroupLinkRowsIdx
    {
      private int _groupId;

      /// <summary>
      /// Selects the links whose GroupId column equals the given value.
      /// </summary>
      public IdxGroupId(int groupId)
      {
        _groupId = groupId;
      }

      public int GroupId
      {
        set
        {
          _groupId = value;
          OnIndexChanged();
        }
        get { return _groupId; }
      }

      #region TableRowsBase

      /// <summary>
      /// Stamps the GroupId key onto rows created in a collection built from this index.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((TaskGroupLinkRow)baseRow).GroupId = _groupId;
      }

      #endregion TableRowsBase

      #region TaskGroupLinkRowsIdx

      protected override Restriction InnerRestriction
      {
        get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); }
      }

      #endregion TaskGroupLinkRowsIdx
    }

    /// <summary>
    /// Specifies index for searching <see cref="TaskGroupLinkRow"/> that satisfies a given customized SQL query.
    /// </summary>
    /// <remarks><x>UseInRestrictions</x> <x>Cacheable</x></remarks>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TaskGroupLinkRowsIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;

      /// <summary>
      /// Starts with an empty OrderBy. Callers fill it through the OrderBy property, which has no
      /// setter.
      /// </summary>
      public CustomSearch()
      {
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      #region TableRowsBase

      /// <summary>
      /// Intentionally empty. An arbitrary restriction has no single key value to copy onto new
      /// rows.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
        // void
      }

      #endregion TableRowsBase

      #region TaskGroupLinkRowsIdx

      protected override Restriction InnerRestriction
      {
        get { return _restriction; }
      }

      protected override OrderBy InnerOrderBy
      {
        get { return _orderBy; }
      }

      #endregion TaskGroupLinkRowsIdx

      public Restriction Restriction
      {
        get { return _restriction; }
        set { _restriction = value; }
      }


      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// The first call, while the restriction is still null, just stores the given restriction.
      /// Later calls combine it with the existing one.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if (_restriction == null)
        {
          _restriction = rightHandSide;
        }
        else
        {
          _restriction = _restriction.And(rightHandSide);
        }
      }

      /// <summary>
      /// Mixing RestrictionAnd and RestrictionOr nests the restrictions in call order.
      /// A.And(B).Or(C) becomes (A and B) or C, as far as the And and Or methods build it.
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
        if (_restriction == null)
        {
          _restriction = rightHandSide;
        }
        else
        {
          _restriction = _restriction.Or(rightHandSide);
        }
      }
    }

    internal TaskGroupLinkRows(TaskGroupLinkRow.TaskGroupLinkRowIdxBase idx) : base(idx)
    {
      // void
    }

    public void ForEach(Action<TaskGroupLinkRow> whatToDo)
    {
      foreach (TaskGroupLinkRow row in _innerList)
      {
        whatToDo(row);
      }
    }

    /// <summary>
    /// Returns the first matching row in list order. Returns null if no row matches.
    /// </summary>
    public TaskGroupLinkRow Find(Predicate<TaskGroupLinkRow> condition)
    {
      foreach (TaskGroupLinkRow row in _innerList)
      {
        if (condition(row))
        {
          return row;
        }
      }

      return null;
    }

    /// <summary>
    /// Matching rows are added to a new collection made by CreateNew, not one built from an index.
    /// The source collection is not changed.
    /// </summary>
    public TaskGroupLinkRows FindAll(Predicate<TaskGroupLinkRow> condition)
    {
      TaskGroupLinkRows resultRows = CreateNew();

      foreach (TaskGroupLinkRow row in _innerList)
      {
        if (condition(row))
        {
          resultRows.Add(row);
        }
      }

      return resultRows;
    }

    /// <summary>
    /// Goes through ClassFactory, so a registered subtype can stand in for this class.
    /// </summary>
    public static TaskGroupLinkRows CreateNew()
    {
      return (TaskGroupLinkRows)ClassFactory.Create(typeof(TaskGroupLinkRows));
    }

    /// <summary>
    /// Creates and populates a <see cref="TaskGroupLinkRows"/> according to the specified <see cref="CustomSearch"/>.
    /// </summary>
    public static async Task<TaskGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      return await query.ToTaskGroupLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Creates and populates a <see cref="TaskGroupLinkRows"/> according to the <see cref="IdxTaskId"/> index.
    /// </summary>
    public static async Task<TaskGroupLinkRows> GetFromIdxTaskIdAsync(int taskId, CancellationToken cancellationToken = default)
    {
      return await new IdxTaskId(taskId).ToTaskGroupLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Creates and populates a <see cref="TaskGroupLinkRows"/> according to the <see cref="IdxGroupId"/> index.
    /// </summary>
    public static async Task<TaskGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
    {
      return await new IdxGroupId(groupId).ToTaskGroupLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Creates and populates a <see cref="TaskGroupLinkRows"/> according to the specified <see cref="SoDataReader"/> and <see cref="TaskGroupLinkTableInfo"/> objects.
    /// <para>Attention: If the <see cref="SoDataReader"/> was created with a 'Where' clause, it must contain the table specified by <see cref="TaskGroupLinkTableInfo"/>.</para>
    /// </summary>
    public static async Task<TaskGroupLinkRows> GetFromReaderAsync(SoDataReader reader, TaskGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
      TaskGroupLinkRows result = CreateNew();

      // Reads until the reader is exhausted. An empty reader gives an empty collection.
      while (await reader.ReadAsync(cancellationToken))
      {
        result.Add(TaskGroupLinkRow.GetFromReader(reader, tableInfo));
      }

      return result;
    }

    /// <inheritdoc cref="CollectionBase.Item"/>>
    public new TaskGroupLinkRow this[int index]
    {
      get { return (TaskGroupLinkRow)_innerList[index]; }
    }

    /// <inheritdoc cref="TableRowsBase.Add(TableRowBase)"/>
    public new int Add(TaskGroupLinkRow row)
    {
      return base.Add(row);
    }

    public TaskGroupLinkRows AddRange(IEnumerable<TaskGroupLinkRow> rows)
    {
        foreach (TaskGroupLinkRow row in rows)
        {
            Add(row);
        }
        return this;
    }

    /// <summary>
    /// Creates and appends a new <see cref="TaskGroupLinkRow"/> object to the collection.
    /// </summary>
    public TaskGroupLinkRow AddNew()
    {
      TaskGroupLinkRow row = (TaskGroupLinkRow)CreateChild();
      Add(row);
      return row;
    }

    /// <inheritdoc cref="TableRowsBase.Remove(TableRowBase)"/>
    public new void Remove(TaskGroupLinkRow row)
    {
      base.Remove(row);
    }

    /// <summary>
    /// When the collection was built from an index, the new row's sentries are removed first. The
    /// index key is then stamped on, and the sentries are put back. This keeps the key assignment
    /// from passing through the sentries.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
      TaskGroupLinkRow newRow = (TaskGroupLinkRow)ClassFactory.Create(typeof(TaskGroupLinkRow));

      if (_idx != null)
      {
        SentryCollection sentries = RemoveSentriesFrom(newRow);
        _idx.UpdateRow(newRow);
        newRow.Sentries.Add(sentries);
      }

      return newRow;
    }

    /// <summary>
    /// Creates and populates an array of <see cref="TaskGroupLinkRow"/>.
    /// </summary>
    public TaskGroupLinkRow[] ToArray()
    {
      return ((TaskGroupLinkRow[])_innerList.ToArray(typeof(TaskGroupLinkRow)));
    }

    public override String ToString()
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.AppendFormat("{0} :", Count);
      // Lists at most the first 5 rows after the count. Any remaining rows are shown as "...". For
      // example, 7 rows give "7 :", then 5 lines, then "...".
      for (int i = 0; i < Math.Min(5, Count); i++)
      {
        stringBuilder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
      }
      if (Count > 5)
      {
        stringBuilder.AppendFormat("{0}...", Environment.NewLine);
      }
      return stringBuilder.ToString();
    }
  }
}
