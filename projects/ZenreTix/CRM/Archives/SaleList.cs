using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Archives;

public sealed class SaleList : ListBase<SaleList.SaleListQuery, SaleListItem>
{
    internal SaleList() { }

    protected override async Task OnLoadAsync(SaleListQuery query, SoDataReader reader, CancellationToken cancellationToken = default)
    {
        SaleTableInfo saleTable = query.SaleTableInfo;
        while (await reader.ReadAsync(cancellationToken))
        {
            // Rows are checked one at a time. A row is kept only when the reader's sentry grants
            // read on the sale table and on the sale id field, so sales the user may not read
            // never reach the list.
            if (reader.Sentries.CanTableDo(saleTable, ETableRight.Read) && reader.Sentries.CanFieldDo(saleTable.SaleId, EFieldRight.Read))
            {
                ListCollection.Add(new SaleListItem(query, reader));
            }
        }
    }

    /// <summary>
    /// Returns a new instance of Sale with IdxSaleId set to the parameter value.
    /// </summary>
    public Entities.Sale GetSale(int saleId)
    {
        // This creates a new Sale from its id and does not look in the loaded list, so it returns
        // a result even for ids the list does not contain.
        Entities.Sale.IdxSaleId idx = new Entities.Sale.IdxSaleId(saleId);
        return idx.ToSale();
    }

    /// <summary>
    /// Checks if a sales with specified id is available in list.
    /// </summary>
    public bool SaleExist(int saleId)
    {
        foreach (SaleListItem item in ListCollection)
        {
            if (item.SaleId == saleId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Gets index of SaleListItem.
    /// </summary>
    public int GetIndexOfItem(SaleListItem sale)
    {
        // A null item gives -1, the same value IndexOf returns for an item not in the list.
        if (sale != null)
        {
            return ListCollection.IndexOf(sale);
        }

        return -1;
    }
    /// <summary>
    /// Gets the Sale List Item identified by saleId
    /// </summary>
    public SaleListItem GetSaleListItem(int saleId)
    {
        for (int i = 0; i < ListCollection.Count; i++)
        {
            if (ListCollection[i].SaleId == saleId)
            {
                return ListCollection[i];
            }
        }

        return null;
    }

    public abstract class SaleListQuery : ListSelect
    {
        // The tables involved in table expression
        SaleTableInfo _saleTableInfo;
        QuoteTableInfo _quoteTableInfo;
        ContactTableInfo _contactTableInfo;
        AssociateTableInfo _associateTableInfo;
        PersonTableInfo _personTableInfo;
        TextTableInfo _textTableInfo;
        ProjectTableInfo _projectTableInfo;
        CurrencyTableInfo _currencyTableInfo;
        SaleTypeTableInfo _saleTypeTableInfo;

        /// <summary>
        /// A constructor for interan use.
        /// </summary>
        internal SaleListQuery()
        {
            InitializeClassMembers();

            IsDistinct = true;
        }

        /// <summary>
        /// Returns information about the database table Sale that
        /// is used by this query.
        /// </summary>
        public SaleTableInfo SaleTableInfo
        {
            get
            {
                return _saleTableInfo;
            }
        }
        /// <summary>
        /// Returns information about the database view Contact that
        /// is used by this query.
        /// </summary>
        public ContactTableInfo ContactTableInfo
        {
            get
            {
                return _contactTableInfo;
            }
        }
        /// <summary>
        /// Returns information about the database table Associate that
        /// is used by this query.
        /// </summary>
        public AssociateTableInfo AssociateTableInfo
        {
            get
            {
                return _associateTableInfo;
            }
        }
        /// <summary>
        /// Returns information about the database table Person that
        /// is used by this query.
        /// </summary>
        public PersonTableInfo PersonTableInfo
        {
            get
            {
                return _personTableInfo;
            }
        }
        /// <summary>
        /// Returns information about the database table Text that
        /// is used by this query.
        /// </summary>
        public TextTableInfo TextTableInfo
        {
            get
            {
                return _textTableInfo;
            }
        }
        /// <summary>
        /// Returns information about the database view Project that
        /// is used by this query.
        /// </summary>
        public ProjectTableInfo ProjectTableInfo
        {
            get
            {
                return _projectTableInfo;
            }
        }
        /// <summary>
        /// Returns information about the database table Currency that
        /// is used by this query.
        /// </summary>
        public CurrencyTableInfo CurrencyTableInfo
        {
            get
            {
                return _currencyTableInfo;
            }
        }
        /// <summary>
        /// Returns information about the database table SaleType that
        /// is used by this query.
        /// </summary>
        public SaleTypeTableInfo SaleTypeTableInfo
        {
            get
            {
                return _saleTypeTableInfo;
            }
        }

        internal void InitializeClassMembers()
        {
            _saleTableInfo = TablesInfo.GetSaleTableInfo();
            _contactTableInfo = TablesInfo.GetContactTableInfo();
            _currencyTableInfo = TablesInfo.GetCurrencyTableInfo();
            _projectTableInfo = TablesInfo.GetProjectTableInfo();
            _textTableInfo = TablesInfo.GetTextTableInfo();
            _personTableInfo = TablesInfo.GetPersonTableInfo();
            _associateTableInfo = TablesInfo.GetAssociateTableInfo();
            _saleTypeTableInfo = TablesInfo.GetSaleTypeTableInfo();
            _quoteTableInfo = TablesInfo.GetQuoteTableInfo();
        }

        public async Task<SaleList> ToSaleListAsync(CancellationToken cancellationToken = default)
        {
            // The sentry is built for the same sale table info that OnLoadAsync checks against, so
            // rights are evaluated for that table.
            Sentry[] sentries = new Sentry[]
            {
                Sentry.CreateSentry(_saleTableInfo)
            };

            var lst = new SaleList();

            // Both the reader and the connection are disposed even when loading throws or is
            // cancelled.
            using (SoConnection theCon = ConnectionFactory.GetConnection())
            using (var dataReader = await CreateListReaderAsync(theCon, this, cancellationToken, sentries))
                await lst.OnLoadAsync(this, dataReader, cancellationToken);

            return lst;
        }

        protected virtual void ParseQueryStructure(int contactid, bool retired)
        {
            IsDistinct = true;

            // The list is distinct, and no quote column is selected, so the quote outer join
            // yields one row per sale.
            _fields.Add(_saleTableInfo.SaleId, _saleTableInfo.Saledate, _saleTableInfo.Probability, _saleTableInfo.Status, _saleTableInfo.Heading, _saleTableInfo.Amount, _contactTableInfo.Name, _currencyTableInfo.Name, _projectTableInfo.Name, _saleTableInfo.PersonId, _personTableInfo.Firstname, _personTableInfo.MiddleName, _personTableInfo.Lastname, _textTableInfo.Text, _saleTableInfo.ProjectId, _saleTableInfo.ContactId, _saleTableInfo.Earning, _saleTableInfo.EarningPercent, _saleTableInfo.AssociateId, _saleTableInfo.SaleTypeId, _saleTypeTableInfo.Name, _saleTableInfo.Done, _saleTableInfo.Number1, _saleTableInfo.GroupIdx, _saleTableInfo.Visibility, _saleTableInfo.Done, _saleTableInfo.SaleTypeId);
            _joinRestriction.LeftOuterJoin(_saleTableInfo.CurrencyId.Equal(_currencyTableInfo.CurrencyId));
            _joinRestriction.LeftOuterJoin(_saleTableInfo.TextId.Equal(_textTableInfo.TextId));
            _joinRestriction.LeftOuterJoin(_saleTableInfo.ContactId.Equal(_contactTableInfo.ContactId));
            _joinRestriction.LeftOuterJoin(_saleTableInfo.ProjectId.Equal(_projectTableInfo.ProjectId));
            _joinRestriction.LeftOuterJoin(_saleTableInfo.PersonId.Equal(_personTableInfo.PersonId));
            _joinRestriction.LeftOuterJoin(_saleTableInfo.SaleTypeId.Equal(_saleTypeTableInfo.SaleTypeId));
            // This is a left join, so sales without a quote are still listed.
            _joinRestriction.LeftOuterJoin(_saleTableInfo.SaleId.Equal(_quoteTableInfo.SaleId));

            // Sales are sorted by heading. CustomSearch exposes OrderBy, so callers can replace
            // this ordering.
            _orderBy.Add(_saleTableInfo.Heading, "ASC");
        }
    }

    public sealed class CustomSearch : SaleListQuery
    {
        /// <summary>
        /// Sets or gets a SQL restriction for this query.
        /// </summary>
        public Restriction Restriction
        {
            get
            {
                return _restriction;
            }
            set
            {
                _restriction = value;
            }
        }
        /// <summary>
        /// Sets or gets a SQL join restriction for this query.
        /// </summary>
        public JoinRestriction JoinRestriction
        {
            get
            {
                return _joinRestriction;
            }
            set
            {
                _joinRestriction = value;
            }
        }
        /// <summary>
        /// Sets or gets a SQL order by clause for this query.
        /// </summary>
        public OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
            set
            {
                _orderBy = value;
            }
        }

        public CustomSearch()
        {
            // The arguments to ParseQueryStructure are not read by the base implementation shown
            // here. Callers narrow the search through the Restriction and JoinRestriction
            // properties.
            ParseQueryStructure(-1, true);
        }
    }
}
