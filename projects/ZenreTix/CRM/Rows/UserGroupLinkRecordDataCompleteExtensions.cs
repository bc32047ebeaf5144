/*
 * Converts user-group records between data reader rows, record data objects and parameterized
 * insert statements. It also holds a typed collection of user-group link rows, with index classes
 * that both restrict the select that loads rows and prefill key values on new rows.
 * FromSelectAsync streams every record of a select through FromRecord. ToInsertAsync and
 * ToInsertsAsync take ids from the sequence for records whose id is zero, then build one insert
 * per record. UserGroupLinkRows is filled from a reader or through an index, and its CreateChild
 * lets the current index stamp its key onto each new row.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public static partial class UserGroupRecordDataExtensions
{
    /// <summary>
    /// The select asks for every column of the table, so each column FromRecord reads is present in
    /// the reader. The attribute has the sync generator emit a blocking counterpart of this method.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<UserGroupRecordData> FromSelectAsync(this TargetedSelect<UserGroupTableInfo> select, CancellationToken cancellationToken = default) => select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
    
    /// <summary>
    /// Each column value is cast straight to the property type with no null handling, so every
    /// column read here must hold a value of exactly that type.
    /// </summary>
    public static UserGroupRecordData FromRecord(this TargetedDataRecord<UserGroupTableInfo> record)
    {
        UserGroupTableInfo ti = record.Table;

        UserGroupRecordData recordData = new()
        {
            UserGroupId = (int)record.Reader[ti.UserGroupId],
            Name = (string)record.Reader[ti.Name],
            Rank = (short)record.Reader[ti.Rank],
            Tooltip = (string)record.Reader[ti.Tooltip],
            Deleted = (short)record.Reader[ti.Deleted],
            Type = (short)record.Reader[ti.Type],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount]
        };

        return recordData;
    }
    
    public static async Task<Insert> ToInsertAsync(this UserGroupRecordData record, CancellationToken cancellationToken = default)
    {
        UserGroupTableInfo ti = TablesInfo.GetUserGroupTableInfo();
        Insert insert = S.NewInsert();

        // An id of zero means unassigned; a nonzero id is kept. Otherwise one sequence value is
        // fetched and written back onto the record, so the caller sees the id the insert uses.
        record.UserGroupId = record.UserGroupId != 0 ? record.UserGroupId : await Sequence.GetNextAsync(ti, cancellationToken);
        
        insert.FieldValuePairs.Add(ti.UserGroupId, S.Parameter(record.UserGroupId));
        insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
        insert.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
        insert.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
        insert.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
        insert.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type, true));
        insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
        insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
        insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
        insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
        insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

        return insert;
    }

    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<UserGroupRecordData> records,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        UserGroupTableInfo ti = TablesInfo.GetUserGroupTableInfo();
        // Counts the records still needing ids so they can be reserved in a single sequence call.
        // The records are enumerated twice, once here and once in the loop below.
        int newIdCount = records.Count(r => r.UserGroupId == 0);
        // The returned value is used as the first of newIdCount consecutive ids. For ids 0, 7, 0
        // the count is 2, and if the call returns 500 the records get 500, 7 and 501. With no zero
        // ids the sequence is never called.
        int nextId = newIdCount > 0 ? await Sequence.GetNextAsync(ti, newIdCount, cancellationToken) : 0;
        
        foreach (UserGroupRecordData record in records)
        {
            // Assigns the id on the record itself, so the input records carry their new ids
            // afterwards.
            record.UserGroupId = record.UserGroupId == 0 ? nextId++ : record.UserGroupId;

            Insert insert = S.NewInsert();
            
            insert.FieldValuePairs.Add(ti.UserGroupId, S.Parameter(record.UserGroupId));
            insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            insert.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
            insert.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
            insert.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
            insert.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type, true));
            insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
            insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
            insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
            insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
            insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

            // Inserts are produced lazily: the sequence call happens on the first MoveNextAsync,
            // and each record gets its id as its insert is pulled.
            yield return insert;
        }
    }
    
    /// <summary>
    /// Plain field-by-field copy from the row; no database access and no id assignment.
    /// </summary>
    public static UserGroupRecordData ToRecordData(this UserGroupRow row) => new()
        {
			UserGroupId = row.UserGroupId,
			Name = row.Name,
			Rank = row.Rank,
			Tooltip = row.Tooltip,
			Deleted = row.Deleted,
			Type = row.Type,
			Registered = row.Registered,
			RegisteredAssociateId = row.RegisteredAssociateId,
			Updated = row.Updated,
			UpdatedAssociateId = row.UpdatedAssociateId,
			UpdatedCount = row.UpdatedCount
        };
}

[ExcludeFromCodeCoverage]
public partial class UserGroupLinkRows : TableRowsBase
{
    /// <summary>
    /// The index is passed to the base, where CreateChild reads it as _idx to prefill new rows.
    /// </summary>
    internal UserGroupLinkRows(UserGroupLinkRow.UserGroupLinkRowIdxBase idx)
        : base(idx)
    {
    }
	
	public void ForEach(Action<UserGroupLinkRow> whatToDo)
    {
        foreach (UserGroupLinkRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Returns the first match in list order, or null when no row matches or the list is empty.
    /// </summary>
    public UserGroupLinkRow Find(Predicate<UserGroupLinkRow> condition)
    {
        foreach (UserGroupLinkRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }

        return null;
    }

    /// <summary>
    /// The result holds the same row instances as this list, not copies.
    /// </summary>
    public UserGroupLinkRows FindAll(Predicate<UserGroupLinkRow> condition)
    {
        UserGroupLinkRows list = CreateNew();
        foreach (UserGroupLinkRow row in _innerList)
        {
            if (condition(row))
            {
                list.Add(row);
            }
        }

        return list;
    }

    /// <summary>
    /// Instances come from ClassFactory rather than the internal constructor. The result is cast,
    /// so the factory must return this type or a subclass.
    /// </summary>
    public static UserGroupLinkRows CreateNew() => (UserGroupLinkRows)ClassFactory.Create(typeof(UserGroupLinkRows));
    

    public static async Task<UserGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) => await query.ToUserGroupLinkRowsAsync(cancellationToken);
    
    /// <summary>
    /// Each GetFrom method wraps its key in an index object and lets that index run the select.
    /// </summary>
    public static async Task<UserGroupLinkRows> GetFromIdxAssocIdAsync(int assocId, CancellationToken cancellationToken = default) => await new IdxAssocId(assocId).ToUserGroupLinkRowsAsync(cancellationToken);
    
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<UserGroupLinkRows> GetFromIdxUserGroupIdAsync(int userGroupId, CancellationToken cancellationToken = default) => await new IdxUserGroupId(userGroupId).ToUserGroupLinkRowsAsync(cancellationToken);
    
    /// <summary>
    /// Reads every remaining row of the reader; the reader itself is not disposed here.
    /// </summary>
    public static async Task<UserGroupLinkRows> GetFromReaderAsync(SoDataReader reader, UserGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        UserGroupLinkRows result = CreateNew();			
      	while(await reader.ReadAsync(cancellationToken))
			result.Add(UserGroupLinkRow.GetFromReader(reader, tableInfo));
   
        return result;
    }
	
	/// <summary>
	/// Typed replacement for the base indexer; an out-of-range index throws from the inner list.
	/// </summary>
	public new UserGroupLinkRow this[int index] => (UserGroupLinkRow)_innerList[index];

    public int Add(UserGroupLinkRow row) => base.Add(row);

    /// <summary>
    /// Returns this so calls can be chained.
    /// </summary>
    public UserGroupLinkRows AddRange(IEnumerable<UserGroupLinkRow> rows)
    {
        foreach (UserGroupLinkRow row in rows)
            base.Add(row);
        return this;
    }
    
    /// <summary>
    /// The row is created through CreateChild, so index key values are already set when it joins
    /// the list.
    /// </summary>
    public UserGroupLinkRow AddNew()
    {
        UserGroupLinkRow row = (UserGroupLinkRow)CreateChild();
        base.Add(row);
        return row;
    }

    public void Remove(UserGroupLinkRow row) => base.Remove(row);

    protected override TableRowBase CreateChild()
    {
	    UserGroupLinkRow row = (UserGroupLinkRow)ClassFactory.Create(typeof(UserGroupLinkRow));
	    
	    // Set values from search index
    	if (_idx != null)
		{
			// The row's sentries are taken off while the index writes its key values and put back
			// afterwards, so those writes happen with no sentries attached.
			SentryCollection sentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(sentries);
		}
		
		return row;
    }
	
	/// <summary>
	/// Copies the inner list into a typed array; later changes to the collection do not affect it.
	/// </summary>
	public new UserGroupLinkRow[] ToArray() => (UserGroupLinkRow[])_innerList.ToArray(typeof(UserGroupLinkRow));
	
    /// <summary>
    /// Shows the count, then at most five rows, one per line. With seven rows the output is "7 :",
    /// five row lines and a final "...".
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new();
        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }

        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }

        return sb.ToString();
    }

    [ExcludeFromCodeCoverage]
    public abstract class UserGroupLinkRowsIdx : UserGroupLinkRow.UserGroupLinkRowIdxBase
    {
        protected UserGroupLinkRowsIdx() : base()
        {
        }
    }// end: UserGroupLinkRowsIdx base class

    [ExcludeFromCodeCoverage]
	public sealed class IdxAssocId : UserGroupLinkRowsIdx
    {
        private int _assocId;

        public IdxAssocId(int assocId) => _assocId = assocId;
        
        /// <summary>
        /// The setter calls OnIndexChanged after storing the new key, so the base is told whenever
        /// the key changes.
        /// </summary>
        public int AssocId
        {
            get => _assocId;
	        set
            {
                _assocId = value;
                OnIndexChanged();
            }
        }
        
        /// <summary>
        /// Stamps this index's AssocId onto rows created through the collection, so rows added with
        /// AddNew match the index's restriction.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            UserGroupLinkRow row = (UserGroupLinkRow)baseRow;
            row.AssocId = _assocId;
        }

        /// <summary>
        /// Selects rows whose AssocId equals the stored key, sent as a parameter.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.AssocId.Equal(S.Parameter(_assocId));

    }// end: UserGroupLinkRows.IdxAssocId

    [ExcludeFromCodeCoverage]
	public sealed class IdxUserGroupId : UserGroupLinkRowsIdx
    {
        private int _userGroupId;

        public IdxUserGroupId(int userGroupId) => _userGroupId = userGroupId;
        
        /// <summary>
        /// As with AssocId, every change to the key goes through OnIndexChanged.
        /// </summary>
        public int UserGroupId
        {
            get => _userGroupId;
	        set
            {
                _userGroupId = value;
                OnIndexChanged();
            }
        }
        
        /// <summary>
        /// Stamps the index's UserGroupId onto new rows created through the collection.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            UserGroupLinkRow row = (UserGroupLinkRow)baseRow;
            row.UserGroupId = _userGroupId;
        }

        /// <summary>
        /// Selects rows whose UserGroupId equals the stored key, sent as a parameter.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.UserGroupId.Equal(S.Parameter(_userGroupId));

    }// end: UserGroupLinkRows.IdxUserGroupId

    [ExcludeFromCodeCoverage]
	public sealed class CustomSearch : UserGroupLinkRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // The order-by is created up front, so OrderBy never returns null and callers can add
            // sort terms to it directly.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A custom search has no single key to copy, so new rows keep their defaults.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        /// <summary>
        /// Build an and-chained restriction for use in the internal select
        /// </summary>
        /// <param name="rightHandSide">Restriction to 'and' with existing restrictions</param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first call only stores the restriction. Each later call combines the whole
            // existing restriction with the new one, so the order of And and Or calls decides the
            // grouping.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Build an or-chained restriction for use in the internal select
        /// </summary>
        /// <param name="rightHandSide">Restriction to 'or' with existing restrictions</param>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // Same chaining as RestrictionAnd, combining with Or instead.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }

        /// <summary>
        /// Gets a reference to the complete restriction for this search index.
        /// You can also set a restriction directly if you've already composed a restriction.
        /// </summary>
        /// <remarks>
        /// Combine restrictions with <see cref="RestrictionOr(Restriction)" /> or
        /// <see cref="RestrictionAnd(Restriction)" />.
        /// </remarks>
        public Restriction Restriction
        {
            get => _restriction;
	        // Setting this replaces anything built with RestrictionAnd or RestrictionOr.
	        set => _restriction = value;
        }

        /// <summary>
        /// Gets a reference to the order by clause for the internal select.
        /// </summary>
        public OrderBy OrderBy => _orderBy;

        /// <summary>
        /// Stays null until a restriction is set or chained.
        /// </summary>
        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;
    }
}
