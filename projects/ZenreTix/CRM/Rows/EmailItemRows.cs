using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class EmailItemRows : TableRowsBase
{
    internal EmailItemRows(EmailItemRow.EmailItemRowIdxBase idx)
        : base(idx)
    {
    }

    /// <summary>
    /// Loops through all the rows in the collection, performing a custom operation.
    /// </summary>
    public void ForEach(Action<EmailItemRow> whatToDo)
    {
        foreach (EmailItemRow row in _innerList)
        {
            // whatToDo runs on the stored row objects, so any change it makes is made to the rows
            // in this collection.
            whatToDo(row);
        }
    }

    /// <summary>
    /// Searches the collection and returns the first row that matches the predicate you supply, or null if none does.
    /// </summary>
    public EmailItemRow Find(Predicate<EmailItemRow> condition)
    {
        foreach (EmailItemRow row in _innerList)
        {
            // The first match in list order wins, and the remaining rows are not tested.
            if (condition(row))
            {
                return row;
            }
        }

        return null;
    }

    /// <summary>
    /// Searches the collection and returns a collection which consist of the rows that match the predicate you supply.
    /// </summary>
    public EmailItemRows FindAll(Predicate<EmailItemRow> condition)
    {
        // The result holds the same row objects as this collection, not copies.
        EmailItemRows result = EmailItemRows.CreateNew();

        foreach (EmailItemRow row in _innerList)
        {
            if (condition(row))
            {
                result.Add(row);
            }
        }

        return result;
    }

    /// <summary>
    /// Create a new instance of the <code>EmailItemRows</code> class. Use this method when creating an instance of the <code>EmailItemRows</code> class instead of using the new operator.
    /// </summary>
    public static EmailItemRows CreateNew()
    {
        // Instances come from the class factory. If the factory returns a type that is not an
        // EmailItemRows, the "as" cast gives null.
        return ZenreTix.Factory.ClassFactory.Create(typeof(EmailItemRows)) as EmailItemRows;
    }

    /// <summary>
    /// Creates a collection of rows by executing a custom query, given by a CustomSearch object.
    /// </summary>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<EmailItemRows> GetFromCustomSearchAsync(EmailItemRows.CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToEmailItemRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Private select by a set of columns and the IdxServerId index.
    /// </summary>
    /// <param name="serverId">
    /// The Server id to search for
    /// </param>
    public static async Task<EmailItemRows> GetFromIdxServerIdAsync(int serverId, CancellationToken cancellationToken = default)
    {
        return await new EmailItemRows.IdxServerId(serverId).ToEmailItemRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Private select by a set of columns and the IdxAccountId index.
    /// </summary>
    /// <param name="accountId">
    /// The Account id to search for
    /// </param>
    public static async Task<EmailItemRows> GetFromIdxAccountIdAsync(int accountId, CancellationToken cancellationToken = default)
    {
        return await new EmailItemRows.IdxAccountId(accountId).ToEmailItemRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Private select by a set of columns and the IdxAccountIdServerId index.
    /// </summary>
    /// <param name="accountId">
    /// The Account id to search for
    /// </param>
    /// <param name="serverId">
    /// The Server id to search for
    /// </param>
    public static async Task<EmailItemRows> GetFromIdxAccountIdServerIdAsync(int accountId, int serverId, CancellationToken cancellationToken = default)
    {
        return await new EmailItemRows.IdxAccountIdServerId(accountId, serverId).ToEmailItemRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Private select by a set of columns and the IdxMessageId index.
    /// </summary>
    /// <param name="messageId">
    /// The Message id to search for
    /// </param>
    public static async Task<EmailItemRows> GetFromIdxMessageIdAsync(string messageId, CancellationToken cancellationToken = default)
    {
        return await new EmailItemRows.IdxMessageId(messageId).ToEmailItemRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Private select by a set of columns and the IdxEmailFolderId index.
    /// </summary>
    /// <param name="emailFolderId">
    /// The Email Folder Id id to search for
    /// </param>
    public static async Task<EmailItemRows> GetFromIdxEmailFolderIdAsync(int emailFolderId, CancellationToken cancellationToken = default)
    {
        return await new EmailItemRows.IdxEmailFolderId(emailFolderId).ToEmailItemRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Static method to convert rows from the given SoDataReader. Using all the columns in the EmailItems table.
    /// This method fetches all rows from the reader before it returns control to the calling method.
    /// </summary>
    /// <param name="reader">
    /// ZenreTix.Data.SoDataReader instance ready to read from
    /// </param>
    public static async Task<EmailItemRows> GetFromReaderAsync(SoDataReader reader, EmailItemTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        var result = EmailItemRows.CreateNew();
        // The reader must be positioned before its first row. Every remaining row is read before
        // this method returns.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(EmailItemRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }
    ///<summary>Strongly typed row-collection indexer.</summary>
    public EmailItemRow this[int index]
    {
        get
        {
            // The index follows insertion order of the inner list.
            return (EmailItemRow)this._innerList[index];
        }
    }
    /// <summary>Add a <see cref="EmailItemRow">EmailItemRow</see> to the collection.</summary>
    public int Add(EmailItemRow row)
    {
        return base.Add(row);
    }
    /// <summary>Add a range of <see cref="EmailItemRow">EmailItemRow</see>s to the collection.</summary>
    public EmailItemRows AddRange(IEnumerable<EmailItemRow> rows)
    {
        foreach (EmailItemRow row in rows)
        {
            base.Add(row);
        }

        return this;
    }
    /// <summary>Create a new <see cref="EmailItemRow">EmailItemRow</see> and add it to the collection.</summary>
    public EmailItemRow AddNew()
    {
        // CreateChild stamps the collection's index values onto the row. A row added this way
        // therefore already matches the query that loaded the collection.
        EmailItemRow result = (EmailItemRow)this.CreateChild();
        base.Add(result);
        return result;
    }
    /// <summary>Remove a <see cref="EmailItemRow">EmailItemRow</see> from the collection. This method will mark the <see cref="EmailItemRow">EmailItemRow</see> as deleted.</summary>
    public void Remove(EmailItemRow row)
    {
        base.Remove(row);
    }
    /// <summary>
    /// Sentries are detached before the index writes its key values and re-attached afterwards.
    /// This way UpdateRow's assignments run on the row with no sentries attached.
    /// </summary>
    protected override ZenreTix.CRM.Rows.TableRowBase CreateChild()
    {
        EmailItemRow result = ZenreTix.Factory.ClassFactory.Create(typeof(EmailItemRow)) as EmailItemRow;
        // A collection built without an index returns a blank row with no key values filled in.
        if (_idx != null)
        {
            SentryCollection sentries = RemoveSentriesFrom(result);
            _idx.UpdateRow(result);
            result.Sentries.Add(sentries);
        }

        return result;
    }

    /// <summary>
    /// Converts the collection to an EmailItemRow[]
    /// </summary>
    public EmailItemRow[] ToArray()
    {
        // The array is a snapshot of the list at this moment. Later adds or removes do not change
        // it.
        return (EmailItemRow[])_innerList.ToArray(typeof(EmailItemRow));
    }

    public override string ToString()
    {
        var sb = new System.Text.StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // At most five rows are listed. With Count 8, the output is "8 :", then five row lines,
        // then "...".
        for (var i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }

        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }

        return sb.ToString();
    }

    /// <summary>
    /// This is the common base for the selectors below. Each one supplies a restriction for loading
    /// and, through UpdateRow, the key values for new rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class EmailItemRowsIdx : EmailItemRow.EmailItemRowIdxBase
    {
        protected EmailItemRowsIdx() : base()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxServerId : EmailItemRows.EmailItemRowsIdx
    {
        private int _serverId;

        public IdxServerId(int serverId)
        {
            _serverId = serverId;
        }

        public int ServerId
        {
            get
            {
                return _serverId;
            }
            set
            {
                _serverId = value;
                // A changed key value no longer matches the rows already loaded, so the index is
                // notified.
                OnIndexChanged();
            }
        }

        /// <summary>
        /// This writes the index's key value onto a row created through the collection, so the row
        /// fits the same restriction.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((EmailItemRow)baseRow).ServerId = _serverId;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return TableInfo.ServerId.Equal(S.Parameter(_serverId));
            }
        }
    }
    [ExcludeFromCodeCoverage]
    public sealed class IdxAccountId : EmailItemRows.EmailItemRowsIdx
    {
        private int _accountId;

        public IdxAccountId(int accountId)
        {
            _accountId = accountId;
        }

        public int AccountId
        {
            get
            {
                return _accountId;
            }
            set
            {
                _accountId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((EmailItemRow)baseRow).AccountId = _accountId;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return TableInfo.AccountId.Equal(S.Parameter(_accountId));
            }
        }
    }
    [ExcludeFromCodeCoverage]
    public sealed class IdxAccountIdServerId : EmailItemRows.EmailItemRowsIdx
    {
        private int _accountId;
        private int _serverId;

        public IdxAccountIdServerId(int accountId, int serverId)
        {
            _accountId = accountId;
            _serverId = serverId;
        }

        public int AccountId
        {
            get
            {
                return _accountId;
            }
            set
            {
                _accountId = value;
                OnIndexChanged();
            }
        }

        public int ServerId
        {
            get
            {
                return _serverId;
            }
            set
            {
                _serverId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            EmailItemRow row = (EmailItemRow)baseRow;
            row.AccountId = _accountId;
            row.ServerId = _serverId;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                // A row must match both the account id and the server id.
                return TableInfo.AccountId.Equal(S.Parameter(_accountId)).And(TableInfo.ServerId.Equal(S.Parameter(_serverId)));
            }
        }
    }
    [ExcludeFromCodeCoverage]
    public sealed class IdxMessageId : EmailItemRows.EmailItemRowsIdx
    {
        private string _messageId;
        private StringSearchType _messageIdSearchType;

        /// <summary>
        /// The search type keeps its default enum value, so the default branch of InnerRestriction
        /// is used.
        /// </summary>
        public IdxMessageId(string messageId)
        {
            _messageId = messageId;
        }
        public IdxMessageId(string messageId, StringSearchType messageIdSearchType)
        {
            _messageId = messageId;
            _messageIdSearchType = messageIdSearchType;
        }

        public string MessageId
        {
            get
            {
                return _messageId;
            }
            set
            {
                _messageId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (EmailItemRow)baseRow;
            // Only a full match names one concrete message id. Partial matches leave MessageId on
            // the new row unchanged.
            if (_messageIdSearchType == StringSearchType.Exact)
                row.MessageId = _messageId;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                Restriction result = null;
                switch (_messageIdSearchType)
                {
                    // "abc" becomes "abc%" here, "%abc" for MatchEnd and "%abc%" for
                    // MatchAnywhere.
                    case StringSearchType.BeginsWith:
                        result = TableInfo.MessageId.Like(S.Parameter(_messageId + '%'));
                        break;
                    case StringSearchType.EndsWith:
                        result = TableInfo.MessageId.Like(S.Parameter('%' + _messageId));
                        break;
                    case StringSearchType.Contains:
                        result = TableInfo.MessageId.Like(S.Parameter('%' + _messageId + '%'));
                        break;
                    // Any other search type, MatchFull included, compares for equality, so a
                    // % or _ inside the message id matches only itself.
                    default:
                        result = TableInfo.MessageId.Equal(S.Parameter(_messageId));
                        break;
                }
                return result;
            }

        }
    }
    [ExcludeFromCodeCoverage]
    public sealed class IdxEmailFolderId : EmailItemRows.EmailItemRowsIdx
    {
        private int _emailFolderId;

        public IdxEmailFolderId(int emailFolderId)
        {
            _emailFolderId = emailFolderId;
        }

        public int EmailFolderId
        {
            get
            {
                return _emailFolderId;
            }
            set
            {
                _emailFolderId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((EmailItemRow)baseRow).EmailFolderId = _emailFolderId;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return TableInfo.EmailFolderId.Equal(S.Parameter(_emailFolderId));
            }
        }
    }
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : EmailItemRows.EmailItemRowsIdx
    {
        /// <summary>
        /// The OrderBy is created up front and has no setter. Callers add ordering to this one
        /// instance.
        /// </summary>
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }
        /// <summary>
        /// A custom search has no fixed key values, so new rows are left as created.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
            // Does not apply
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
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

        OrderBy _orderBy;
        Restriction _restriction = null;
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
        /// The first call sets the restriction. Later calls wrap the whole existing restriction as
        /// the left-hand side, so mixed And and Or calls combine in call order.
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
}
