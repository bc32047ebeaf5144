/*
 * Holds a typed list of NotifyRow objects together with the key used to load it. Each nested index
 * class carries one lookup value, except CustomSearch, which carries a free-form restriction and
 * ordering. InnerRestriction turns that value into a parameterised equality filter for loading,
 * and UpdateRow stamps the same value onto rows created through CreateChild, so new rows match the
 * set they join. The static GetFrom...Async methods build an index and hand it to
 * ToNotifyRowsAsync, while GetFromReaderAsync fills a collection straight from an open reader. The
 * list helpers read the _innerList held by TableRowsBase or go through its Add and Remove.
 */
using System.Diagnostics.CodeAnalysis;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

using static ZenreTix.CRM.Rows.NotifyRow;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Strongly-typed collection of assorted NotifyRow instances.
/// </summary>
[ExcludeFromCodeCoverage]
public class NotifyRows : TableRowsBase
{
    /// <summary>
    /// The index is handed to TableRowsBase; CreateChild later reads the base's _idx to stamp new
    /// rows with its key.
    /// </summary>
    internal NotifyRows(NotifyRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>
    /// Performs the specified action on each NotifyRow instance in this collection.
    /// </summary>
    /// <param name="whatToDo">
    /// The System.Action`1 to perform on each NotifyRow
    /// instance. The action operation should not modify the collection.</param>
    /// <returns>
    /// void.</returns>
    public void ForEach(Action<NotifyRow> whatToDo)
    {
        foreach (NotifyRow row in _innerList)
            whatToDo(row);
    }


    /// <summary>
    /// Searches for the first instance of NotifyRow that matches the conditions defined by the specified predicate.
    /// </summary>
    /// <param name="condition">
    /// The predicate delegate that defines the conditions of the instance to search for.</param>
    /// <returns>
    /// A NotifyRow if found; otherwise null.
    /// </returns>
    public NotifyRow Find(Predicate<NotifyRow> condition)
    {
        // Scans in list order and stops at the first match, so when several rows match, the
        // earliest added wins. An empty list or no match returns null.
        foreach (NotifyRow row in _innerList)
        {
            if (condition(row))
                return row;
        }

        return null;
    }

    /// <summary>
    /// Search for all matching NotifyRow objects.
    /// </summary>
    /// <param name="condition">
    /// Delegate predicate that defines a matching object.</param>
    /// <returns>
    /// A collection of NotifyRow instances.
    /// </returns>
    public NotifyRows FindAll(Predicate<NotifyRow> condition)
    {
        // The result holds the same row objects, not copies, so an edit to a found row shows in
        // both collections. No match gives an empty collection rather than null.
        NotifyRows result = CreateNew();

        foreach (NotifyRow row in _innerList)
        {
            if (condition.Invoke(row))
                result.Add(row);
        }

        return result;
    }

    public static NotifyRows CreateNew()
    {
        // The factory result is cast, so ClassFactory must produce a NotifyRows for this type.
        return (NotifyRows)ClassFactory.Create(typeof(NotifyRows));
    }

    /// <summary>
    /// Base for the single-key lookups below. Each subclass pairs InnerRestriction, which filters
    /// loading by its key, with UpdateRow, which copies that same key onto new rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class NotifyRowsIdx : NotifyRowIdxBase
    {
        protected NotifyRowsIdx() { }
    }

    /// <summary>
    /// Selects rows whose UserId equals the held value. Changing the value through the property
    /// raises OnIndexChanged; the constructor sets the field without it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxUserId : NotifyRowsIdx
    {
        private int _userId;

        public IdxUserId(int userId)
        {
            _userId = userId;
        }


        public int UserId
        {
            get
            {
                return _userId;
            }

            set
            {
                _userId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// The cast expects a NotifyRow, which CreateChild supplies; CreateChild calls this while
        /// the row's sentries are detached.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((NotifyRow)baseRow).UserId = _userId;
        }


        protected override Restriction InnerRestriction
        {
            get
            {
                // The key is bound as a parameter rather than written into the query text.
                return TableInfo.UserId.Equal(S.Parameter(_userId));
            }
        }


    }

    /// <summary>
    /// Same pattern as IdxUserId, keyed on OwnerId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxOwnerId : NotifyRowsIdx
    {
        private int _ownerId;

        public IdxOwnerId(int ownerId)
        {
            _ownerId = ownerId;
        }


        public int OwnerId
        {
            get
            {
                return _ownerId;
            }

            set
            {
                _ownerId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((NotifyRow)baseRow).OwnerId = _ownerId;
        }


        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.OwnerId.Equal(S.Parameter(_ownerId));
            }
        }


    }

    /// <summary>
    /// Same pattern as IdxUserId, keyed on TicketId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxTicketId : NotifyRowsIdx
    {
        private int _ticketId;

        public IdxTicketId(int ticketId)
        {
            _ticketId = ticketId;
        }


        public int TicketId
        {
            get
            {
                return _ticketId;
            }

            set
            {
                _ticketId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((NotifyRow)baseRow).TicketId = _ticketId;
        }


        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.TicketId.Equal(S.Parameter(_ticketId));
            }
        }


    }

    /// <summary>
    /// Same pattern as IdxUserId, keyed on User2Id.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxUser2Id : NotifyRowsIdx
    {
        private int _user2Id;

        public IdxUser2Id(int user2Id)
        {
            _user2Id = user2Id;
        }


        public int User2Id
        {
            get
            {
                return _user2Id;
            }

            set
            {
                _user2Id = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((NotifyRow)baseRow).User2Id = _user2Id;
        }


        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.User2Id.Equal(S.Parameter(_user2Id));
            }
        }


    }

    /// <summary>
    /// Same pattern as IdxUserId, keyed on CategoryId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxCategoryId : NotifyRowsIdx
    {
        private int _categoryId;

        public IdxCategoryId(int categoryId)
        {
            _categoryId = categoryId;
        }


        public int CategoryId
        {
            get
            {
                return _categoryId;
            }

            set
            {
                _categoryId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((NotifyRow)baseRow).CategoryId = _categoryId;
        }


        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.CategoryId.Equal(S.Parameter(_categoryId));
            }
        }


    }

    /// <summary>
    /// Same pattern as IdxUserId, keyed on ChatTopicId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxChatTopicId : NotifyRowsIdx
    {
        private int _chatTopicId;

        public IdxChatTopicId(int chatTopicId)
        {
            _chatTopicId = chatTopicId;
        }


        public int ChatTopicId
        {
            get
            {
                return _chatTopicId;
            }

            set
            {
                _chatTopicId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((NotifyRow)baseRow).ChatTopicId = _chatTopicId;
        }


        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.ChatTopicId.Equal(S.Parameter(_chatTopicId));
            }
        }


    }

    /// <summary>
    /// Same pattern as IdxUserId, keyed on TicketAlertId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxTicketAlertId : NotifyRowsIdx
    {
        private int _ticketAlertId;

        public IdxTicketAlertId(int ticketAlertId)
        {
            _ticketAlertId = ticketAlertId;
        }


        public int TicketAlertId
        {
            get
            {
                return _ticketAlertId;
            }

            set
            {
                _ticketAlertId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((NotifyRow)baseRow).TicketAlertId = _ticketAlertId;
        }


        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.TicketAlertId.Equal(S.Parameter(_ticketAlertId));
            }
        }


    }

    /// <summary>
    /// Same pattern as IdxUserId, keyed on ContactId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxContactId : NotifyRowsIdx
    {
        private int _contactId;

        public IdxContactId(int contactId)
        {
            _contactId = contactId;
        }


        public int ContactId
        {
            get
            {
                return _contactId;
            }

            set
            {
                _contactId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((NotifyRow)baseRow).ContactId = _contactId;
        }


        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.ContactId.Equal(S.Parameter(_contactId));
            }
        }


    }

    /// <summary>
    /// Same pattern as IdxUserId, keyed on PersonId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxPersonId : NotifyRowsIdx
    {
        private int _personId;

        public IdxPersonId(int personId)
        {
            _personId = personId;
        }


        public int PersonId
        {
            get
            {
                return _personId;
            }

            set
            {
                _personId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((NotifyRow)baseRow).PersonId = _personId;
        }


        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.PersonId.Equal(S.Parameter(_personId));
            }
        }
    }

    /// <summary>
    /// Free-form index: the caller builds both the filter and the ordering. Because UpdateRow does
    /// nothing, rows made by AddNew on a collection loaded this way get no key fields filled in.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : NotifyRowsIdx
    {
        /// <summary>
        /// Starts null, meaning no filter has been added yet; the first RestrictionAnd or
        /// RestrictionOr call simply adopts its argument.
        /// </summary>
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // Created once here and exposed read-only through OrderBy, so callers add sort terms
            // to this same instance rather than replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }


        public override void UpdateRow(TableRowBase row) { }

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
            get
            {
                return _restriction;
            }

            // Unlike the key setters in the other indexes, this setter does not call
            // OnIndexChanged.
            set
            {
                _restriction = value;
            }
        }

        public OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }


        /// <summary>
        /// Calls fold left to right with no grouping. For example, RestrictionAnd(a),
        /// RestrictionOr(b), RestrictionAnd(c) yields (a Or b) And c, so the calls must be ordered
        /// to get the intended nesting.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
            { _restriction = rightHandSide; } else
            { _restriction = _restriction.And(rightHandSide); }
        }

        /// <summary>
        /// Folds the same way as RestrictionAnd; when no restriction exists yet, the argument alone
        /// becomes the filter.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
            { _restriction = rightHandSide; } else
            { _restriction = _restriction.Or(rightHandSide); }
        }
    }

    /// <summary>
    /// Each GetFrom...Async method builds the matching index and passes it to ToNotifyRowsAsync,
    /// which performs the load.
    /// </summary>
    public static async Task<NotifyRows> GetFromCustomSearchAsync(
        CustomSearch query,
        CancellationToken cancellationToken = default
    )
    {
        return await query.ToNotifyRowsAsync(cancellationToken);
    }

    public static async Task<NotifyRows> GetFromIdxUserIdAsync(
        int userId,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxUserId(userId).ToNotifyRowsAsync(cancellationToken);
    }

    public static async Task<NotifyRows> GetFromIdxOwnerIdAsync(
        int ownerId,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxOwnerId(ownerId).ToNotifyRowsAsync(cancellationToken);
    }

    public static async Task<NotifyRows> GetFromIdxTicketIdAsync(
        int ticketId,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxTicketId(ticketId).ToNotifyRowsAsync(cancellationToken);
    }

    public static async Task<NotifyRows> GetFromIdxUser2IdAsync(
        int user2Id,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxUser2Id(user2Id).ToNotifyRowsAsync(cancellationToken);
    }

    public static async Task<NotifyRows> GetFromIdxCategoryIdAsync(
        int categoryId,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxCategoryId(categoryId).ToNotifyRowsAsync(cancellationToken);
    }

    public static async Task<NotifyRows> GetFromIdxChatTopicIdAsync(
        int chatTopicId,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxChatTopicId(chatTopicId).ToNotifyRowsAsync(cancellationToken);
    }

    public static async Task<NotifyRows> GetFromIdxTicketAlertIdAsync(
        int ticketAlertId,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxTicketAlertId(ticketAlertId).ToNotifyRowsAsync(cancellationToken);
    }

    public static async Task<NotifyRows> GetFromIdxContactIdAsync(
        int contactId,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxContactId(contactId).ToNotifyRowsAsync(cancellationToken);
    }

    public static async Task<NotifyRows> GetFromIdxPersonIdAsync(
        int personId,
        CancellationToken cancellationToken = default
    )
    {
        return await new IdxPersonId(personId).ToNotifyRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads from the reader's current position until ReadAsync returns false, building one row per
    /// record with tableInfo. A reader with no rows left yields an empty collection.
    /// </summary>
    public static async Task<NotifyRows> GetFromReaderAsync(
        SoDataReader reader,
        NotifyTableInfo tableInfo,
        CancellationToken cancellationToken = default
    )
    {
        NotifyRows result = CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(NotifyRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }


    /// <summary>
    /// Appends an object to the end of this collection.
    /// </summary>
    /// <param name="row">
    /// The NotifyRow instance to add.</param>
    /// <returns>
    /// The index at which the value has been added.</returns>
    public int Add(NotifyRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Appends each of the given NotifyRow instances to the end of this collection.
    /// </summary>
    /// <returns>
    /// This collection.</returns>
    public NotifyRows AddRange(IEnumerable<NotifyRow> rows)
    {
        // A null rows argument throws as soon as the foreach starts. The method returns this so
        // calls can be chained.
        foreach (NotifyRow row in rows)
        {
            base.Add(row);
        }

        return this;
    }


    /// <summary>
    /// Creates a new NotifyRow and appends it to the collection.
    /// </summary>
    /// <returns>
    /// The new NotifyRow instance.</returns>
    public NotifyRow AddNew()
    {
        // When an index is set, CreateChild has already copied its key onto the row, so the row is
        // appended already matching the collection's filter.
        NotifyRow row = (NotifyRow)CreateChild();
        base.Add(row);
        return row;
    }

    /// <summary>
    /// Removes the first occurrence of a specific NotifyRow instance from this rows
    /// collection.
    /// </summary>
    /// <param name="row">
    /// The NotifyRow instance to remove.</param>
    /// <returns>
    /// void.</returns>
    public void Remove(NotifyRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        NotifyRow child = (NotifyRow)ClassFactory.Create(typeof(NotifyRow));

        // With no index there is no key to apply, and the factory-made row is returned as is.
        if (_idx != null)
        {
            // Sentries are taken off while UpdateRow sets the key and put back afterwards, so the
            // key is assigned on a row with no sentries attached.
            SentryCollection sentries = RemoveSentriesFrom(child);
            _idx.UpdateRow(child);
            child.Sentries.Add(sentries);
        }

        return child;
    }

    public NotifyRow this[int index]
    {
        get
        {
            // An index outside 0 to Count - 1 throws from the underlying list.
            return (NotifyRow)_innerList[index];
        }
    }

    public NotifyRow[] ToArray()
    {
        // Copies the rows into a new NotifyRow array; later adds or removes on the collection do
        // not change it.
        return (NotifyRow[])_innerList.ToArray(typeof(NotifyRow));
    }


    public override string ToString()
    {
        System.Text.StringBuilder sb = new();
        // Prints the count, then at most five rows, then "..." if more remain. Example: with 7
        // rows the text is "7 :", five row lines and "..."; with 3 rows it is the count and all
        // three lines with no ellipsis.
        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
            sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
        if (Count > 5)
            sb.AppendFormat("{0}...", System.Environment.NewLine);
        return sb.ToString();
    }
}
