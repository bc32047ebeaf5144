/*
 * Holds an in-memory list of outgoing message rows, together with the index classes that describe
 * which rows to load. Each nested index turns one column value into a Restriction, or, for
 * CustomSearch, a caller-built restriction plus an ordering. It also knows how to stamp its key
 * onto a new row. The static GetFrom methods build such an index and await its
 * ToOutgoingMessageRowsAsync. GetFromReaderAsync appends records one by one. When the collection
 * has an index, AddNew creates rows through CreateChild, so a new row carries the key that exact
 * and id indexes were queried by.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

/// <summary>
/// Typed wrapper over the base collection's inner list. Every accessor casts elements to
/// OutgoingMessageRow, and the typed adding methods here only accept that type.
/// </summary>
[ExcludeFromCodeCoverage]
public class OutgoingMessageRows : TableRowsBase
{
    #region Constructors and Factory Methods

    /// <summary>
    /// Receives the index that describes which rows this collection stands for, and hands it to the
    /// base constructor unchanged.
    /// </summary>
    internal OutgoingMessageRows(OutgoingMessageRow.OutgoingMessageRowIdxBase idx) : base(idx)
    {
    }

    #endregion Constructors and Factory Methods

    #region Methods
    #region List-Functions

    /// <summary>
    /// Calls the action once per row, in list order. Rows are passed as the objects held here, so
    /// changes the action makes to a row show up in this collection.
    /// </summary>
    public void ForEach(Action<OutgoingMessageRow> whatToDo)
    {
        foreach (OutgoingMessageRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Linear scan that returns the first row, in list order, for which the condition is true. It
    /// returns null when none matches, including on an empty collection.
    /// </summary>
    public OutgoingMessageRow Find(Predicate<OutgoingMessageRow> condition)
    {
        foreach (OutgoingMessageRow item in _innerList)
        {
            if (condition(item))
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// Collects every matching row, in list order, into a fresh collection made by CreateNew. The
    /// same row objects end up in both collections. With no match the result is empty, not null.
    /// </summary>
    public OutgoingMessageRows FindAll(Predicate<OutgoingMessageRow> condition)
    {
        OutgoingMessageRows all = OutgoingMessageRows.CreateNew();

        foreach (OutgoingMessageRow item in this._innerList)
        {
            if (condition(item))
            {
                all.Add(item);
            }
        }

        return all;
    }

    /// <summary>
    /// Builds the collection through ClassFactory rather than the internal constructor. FindAll and
    /// GetFromReaderAsync both get their empty collection from here.
    /// </summary>
    public static OutgoingMessageRows CreateNew()
    {
        return (OutgoingMessageRows)ClassFactory.Create(typeof(OutgoingMessageRows));
    }
    /// <summary>
    /// Uses CustomSearch as a query to get matching rows in OutgoingMessageRows.
    /// </summary>
    /// <param name="query">A CustomSearch with OutgoingMessageField restrictions and/or QueryValues set in the Where clause</param>
    /// <returns>OutgoingMessageRows</returns>
    public static async Task<OutgoingMessageRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        // Loading is left to the index's ToOutgoingMessageRowsAsync. The token is passed on
        // unchanged, and the four GetFrom methods below follow the same pattern.
        return await query.ToOutgoingMessageRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Uses IdxSessionKey as a query to get matching rows in OutgoingMessageRows.
    /// </summary>
    /// <returns>OutgoingMessageRows</returns>
    public static async Task<OutgoingMessageRows> GetFromIdxSessionKeyAsync(String sessionKey, CancellationToken cancellationToken = default)
    {
        // Uses the one-argument constructor, so the search type stays at the enum's default value.
        // InnerRestriction then takes its default branch unless that value is one of the three
        // LIKE cases.
        return await new IdxSessionKey(sessionKey).ToOutgoingMessageRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Uses IdxExternalMessageId as a query to get matching rows in OutgoingMessageRows.
    /// </summary>
    /// <returns>OutgoingMessageRows</returns>
    public static async Task<OutgoingMessageRows> GetFromIdxExternalMessageIdAsync(String externalMessageId, CancellationToken cancellationToken = default)
    {
        // Here too the search type is left at its default. Any other matching mode needs an
        // IdxExternalMessageId built with the two-argument constructor.
        return await new IdxExternalMessageId(externalMessageId).ToOutgoingMessageRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Uses IdxRegisteredAssociateId as a query to get matching rows in OutgoingMessageRows.
    /// </summary>
    /// <returns>OutgoingMessageRows</returns>
    public static async Task<OutgoingMessageRows> GetFromIdxRegisteredAssociateIdAsync(Int32 registeredAssociateId, CancellationToken cancellationToken = default)
    {
        // Matches rows whose registered associate id equals the given number.
        return await new IdxRegisteredAssociateId(registeredAssociateId).ToOutgoingMessageRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Uses IdxUpdatedAssociateId as a query to get matching rows in OutgoingMessageRows.
    /// </summary>
    /// <returns>OutgoingMessageRows</returns>
    public static async Task<OutgoingMessageRows> GetFromIdxUpdatedAssociateIdAsync(Int32 updatedAssociateId, CancellationToken cancellationToken = default)
    {
        return await new IdxUpdatedAssociateId(updatedAssociateId).ToOutgoingMessageRowsAsync(cancellationToken);
    }
    #endregion List-Functions

    /// <summary>
    /// Reads until ReadAsync returns false, turning each record into a row with the given table
    /// info; an empty result gives an empty collection. The reader is neither closed nor disposed
    /// here, so the caller keeps ownership of it, and the token only reaches ReadAsync.
    /// </summary>
    public static async Task<OutgoingMessageRows> GetFromReaderAsync(SoDataReader reader, ZenreTix.CRM.Data.OutgoingMessageTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        OutgoingMessageRows rows = CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            rows.Add(OutgoingMessageRow.GetFromReader(reader, tableInfo));
        }

        return rows;
    }
    #endregion Methods

    #region Properties

    public OutgoingMessageRow this[int index]
    {
        // Casts the stored element back to OutgoingMessageRow; bounds checking is left to the
        // inner list.
        get { return (OutgoingMessageRow)_innerList[index]; }
    }

    #endregion Properties
    #region Adding/Removing
    /// <summary>
    /// Typed overload that forwards to the base Add and returns its result unchanged.
    /// </summary>
    public new int Add(OutgoingMessageRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Appends each row in enumeration order and returns this collection so calls can be chained. A
    /// null sequence throws as soon as the foreach starts.
    /// </summary>
    public OutgoingMessageRows AddRange(IEnumerable<OutgoingMessageRow> rows)
    {
        foreach (var row in rows)
        {
            base.Add(row);
        }

        return this;
    }

    /// <summary>
    /// Unlike Add, the row comes from CreateChild, so the collection's index can prefill its key
    /// columns before the row is appended. The new row is returned for the caller to fill in the
    /// rest.
    /// </summary>
    public OutgoingMessageRow AddNew()
    {
        OutgoingMessageRow newRow = (OutgoingMessageRow)CreateChild();
        base.Add(newRow);
        return newRow;
    }

    public new void Remove(OutgoingMessageRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Creates a blank row and, when an index is set, lets that index write its key values into the
    /// row. Example: for a collection built on IdxRegisteredAssociateId(42), the new row gets
    /// RegisteredAssociateId 42; for CustomSearch nothing is written.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        OutgoingMessageRow newRow = (OutgoingMessageRow)ClassFactory.Create(typeof(OutgoingMessageRow));
        if (_idx != null) // This is null in the constructor.
        {
            // Sentries are taken off the row before UpdateRow and put back right after, so the
            // index's writes happen while the row carries none of them.
            SentryCollection sentries = RemoveSentriesFrom(newRow);
            _idx.UpdateRow(newRow);
            newRow.Sentries.Add(sentries);
        }

        return newRow;
    }
    #endregion Adding/Removing

    #region ToArray

    public OutgoingMessageRow[] ToArray()
    {
        // Asks the inner list for an array typed as OutgoingMessageRow, which is why the cast to
        // OutgoingMessageRow[] holds.
        return (OutgoingMessageRow[])_innerList.ToArray(typeof(OutgoingMessageRow));
    }
    #endregion ToArray

    #region ToString
    public override string ToString()
    {
        System.Text.StringBuilder str = new System.Text.StringBuilder();
        // Output starts with the row count, then at most five rows, one per line, and a closing
        // "..." line when more remain. Example: with 7 rows the text is "7 :", five row lines and
        // "..."; with 0 rows it is just "0 :".
        str.AppendFormat("{0} :", this.Count);
        for (int i = 0; i < Math.Min(5, this.Count); i++)
        {
            str.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (this.Count > 5)
        {
            str.AppendFormat("{0}...", Environment.NewLine);
        }
        return str.ToString();
    }
    #endregion ToString
    #region Index classes

    /// <summary>
    /// Do not derive from this class. Derive from one of the 
    /// direct descendants of this class, it will improve 
    /// device independency. This base class may change in 
    /// future versions.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class OutgoingMessageRowsIdx : OutgoingMessageRow.OutgoingMessageRowIdxBase
    {
        /// <summary>
        /// Protected and parameterless, so instances come only from subclasses, each of which
        /// supplies its own UpdateRow and InnerRestriction.
        /// </summary>
        protected OutgoingMessageRowsIdx()
        {
        }
    }


    
    /// <summary>
    /// Gets an OutgoingMessageRows collection with rows based on the session_key
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxSessionKey : OutgoingMessageRowsIdx
    {
        /// <summary>
        /// Filters on the session key. The search type picks between equality and LIKE patterns and
        /// has no setter, so it is fixed once the index is built.
        /// </summary>
        String _sessionKey;
        StringSearchType _sessionKeySearchType;
        
        public IdxSessionKey(String sessionKey)
        {
            _sessionKey = sessionKey;
        }
        
        public IdxSessionKey(String sessionKey, StringSearchType sessionKeySearchType)
        {
            _sessionKey = sessionKey;
            _sessionKeySearchType = sessionKeySearchType;
        }

        public String SessionKey
        {
            get { return _sessionKey; }
            set 
            { 
                _sessionKey = value; 
                // The value is stored first, so OnIndexChanged runs with the new key already in
                // place.
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            OutgoingMessageRow row = (OutgoingMessageRow)baseRow;
            // Only an exact search names one concrete key, so only then is the key copied into a
            // new row. For BeginsWith, EndsWith or Contains, the row's session key is left
            // untouched.
            if(_sessionKeySearchType == StringSearchType.Exact)
            {
                row.SessionKey = _sessionKey;
            }
        }

        protected override Restriction InnerRestriction
        {
            get 
            { 
                Restriction innerRestriction = null;
                // Pattern example: key "abc" gives "abc%" for BeginsWith, "%abc" for EndsWith and
                // "%abc%" for Contains. Each branch passes the value through S.Parameter.
                switch(_sessionKeySearchType)
                {
                    case StringSearchType.BeginsWith:
                        innerRestriction = TableInfo.SessionKey.Like(S.Parameter(_sessionKey + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        innerRestriction = TableInfo.SessionKey.Like(S.Parameter("%" + _sessionKey));
                        break;
                    case StringSearchType.Contains:
                        innerRestriction = TableInfo.SessionKey.Like(S.Parameter("%" + _sessionKey + "%"));
                        break;
                    // Any other search type, Exact included, compares for equality.
                    default:
                        innerRestriction = TableInfo.SessionKey.Equal(S.Parameter(_sessionKey));
                        break;

                }
                return innerRestriction;
            }
        }
    }

    
    /// <summary>
    /// Gets an OutgoingMessageRows collection with rows based on the external_message_id
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxExternalMessageId : OutgoingMessageRowsIdx
    {
        /// <summary>
        /// Same layout as IdxSessionKey, applied to the external message id column.
        /// </summary>
        String _externalMessageId;
        StringSearchType _externalMessageIdSearchType;
        
        public IdxExternalMessageId(String externalMessageId)
        {
            _externalMessageId = externalMessageId;
        }
        
        public IdxExternalMessageId(String externalMessageId, StringSearchType externalMessageIdSearchType)
        {
            _externalMessageId = externalMessageId;
            _externalMessageIdSearchType = externalMessageIdSearchType;
        }

        public String ExternalMessageId
        {
            get { return _externalMessageId; }
            set 
            { 
                _externalMessageId = value; 
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            OutgoingMessageRow row = (OutgoingMessageRow)baseRow;
            // As with the session key, only an exact search writes the id into a new row.
            if(_externalMessageIdSearchType == StringSearchType.Exact)
            {
                row.ExternalMessageId = _externalMessageId;
            }
        }

        protected override Restriction InnerRestriction
        {
            get 
            { 
                Restriction innerRestriction = null;
                switch(_externalMessageIdSearchType)
                {
                    case StringSearchType.BeginsWith:
                        innerRestriction = TableInfo.ExternalMessageId.Like(S.Parameter(_externalMessageId + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        innerRestriction = TableInfo.ExternalMessageId.Like(S.Parameter("%" + _externalMessageId));
                        break;
                    case StringSearchType.Contains:
                        innerRestriction = TableInfo.ExternalMessageId.Like(S.Parameter("%" + _externalMessageId + "%"));
                        break;
                    default:
                        innerRestriction = TableInfo.ExternalMessageId.Like(S.Parameter(_externalMessageId));
                        break;

                }
                return innerRestriction;
            }
        }
    }

    
    /// <summary>
    /// Gets an OutgoingMessageRows collection with rows based on the registered_associate_id
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxRegisteredAssociateId : OutgoingMessageRowsIdx
    {
        /// <summary>
        /// Integer key with no search type. The restriction is always an equality test, and
        /// UpdateRow always stamps the id on new rows.
        /// </summary>
        Int32 _registeredAssociateId;
        
        public IdxRegisteredAssociateId(Int32 registeredAssociateId)
        {
            _registeredAssociateId = registeredAssociateId;
        }

        public Int32 RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
            set 
            { 
                _registeredAssociateId = value; 
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            OutgoingMessageRow row = (OutgoingMessageRow)baseRow;
            row.RegisteredAssociateId = _registeredAssociateId;
        }

        protected override Restriction InnerRestriction
        {
            get 
            { 
                return TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registeredAssociateId));                
            }
        }
    }

    
    /// <summary>
    /// Gets an OutgoingMessageRows collection with rows based on the updated_associate_id
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxUpdatedAssociateId : OutgoingMessageRowsIdx
    {
        /// <summary>
        /// Same shape as IdxRegisteredAssociateId, for the updated associate id column.
        /// </summary>
        Int32 _updatedAssociateId;
        
        public IdxUpdatedAssociateId(Int32 updatedAssociateId)
        {
            _updatedAssociateId = updatedAssociateId;
        }

        public Int32 UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
            set 
            { 
                _updatedAssociateId = value; 
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            OutgoingMessageRow row = (OutgoingMessageRow)baseRow;
            row.UpdatedAssociateId = _updatedAssociateId;
        }

        protected override Restriction InnerRestriction
        {
            get 
            { 
                return TableInfo.UpdatedAssociateId.Equal(S.Parameter(_updatedAssociateId));                
            }
        }
    }

    /// <summary>
    /// Free-form query. The restriction is built by the caller and starts as null. This is the only
    /// index here that also supplies an ordering.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : OutgoingMessageRowsIdx
    {
        Restriction _restriction;
        OrderBy _orderBy;

        public CustomSearch()
        {
            // The ordering object is made once here and has no setter, so this instance is what
            // InnerOrderBy hands out for the life of the search.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty because a free restriction names no single key value. Rows created through
        /// AddNew on a custom-search collection therefore get no prefilled fields.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }
        
        protected override Restriction InnerRestriction
        {
            get { return _restriction; }
        }
        
        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }
        
        public Restriction Restriction
        {
            get { return _restriction; }
            // Setting this replaces whatever RestrictionAnd and RestrictionOr have built so far.
            // Setting null returns to the empty starting state those methods check for.
            set { _restriction = value; }
        }
        
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// Load restriction when the new rightHandSide is AND'ed with the old Restriciton.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first call just takes the operand as the whole restriction; later calls wrap
            // what already exists, so calls combine left to right. Example: RestrictionAnd(a),
            // RestrictionAnd(b), RestrictionOr(c) yields (a And b) Or c.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Load restriction when the new rightHandSide is OR'ed with the old Restriciton.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // Follows the same null rule as RestrictionAnd, so whichever method is called first
            // only sets the restriction and never combines it with nothing.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
    #endregion Index classes
}
