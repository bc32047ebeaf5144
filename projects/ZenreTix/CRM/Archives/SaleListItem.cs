/*
 * Holds one read-only row of a sale list: the sale's identity, dates, amounts, status, related
 * person, associate, contact and project, and its type and number. The constructor fills the row
 * from a data reader positioned on a result row through Load, or sets blank defaults through
 * Initialize when no reader is given. Load reads columns by position and checks read rights on
 * most of them first, so a field the user may not read keeps its prior value. The weighted amount
 * and associate name are derived during Load, and GetSaleListItemAsync runs a one-sale search to
 * build a single row by id.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Logic.LookIn;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.String_table;
using ZenreTix.Data.Cache;
using ZenreTix.Diagnostics.Runtime;
using ZenreTix.Factory;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Archives
{
    /// <summary>
    /// The data that was in the SaleList before the refactoring.
    /// </summary>
    public sealed class SaleListItem : ListItemBase<SaleList.SaleListQuery>
    {
        private int _saleId;
        private string _description;
        private string _contact;
        private double _amount;
        private string _currency;
        /// <summary>
        /// Stored as a percentage, read from an integer column and narrowed to short; Load uses it
        /// to derive _weightedAmount.
        /// </summary>
        private short _probability;
        private string _project;
        private DateTime _saleDate;
        private ZenreTix.Data.SaleStatus _status;
        private string _title;
        private int _personId;
        /// <summary>
        /// Built by PersonNameFormatter from the separate first name, last name and role columns,
        /// not read as one column.
        /// </summary>
        private string _personFullName;
        private int _associateId;
        /// <summary>
        /// Looked up in the associate cache by _associateId during Load rather than read from the
        /// reader.
        /// </summary>
        private string _associateFullName;
        /// <summary>
        /// Amount scaled by probability, computed in Load and not read from any column.
        /// </summary>
        private double _weightedAmount;
        private int _contactId;
        private int _projectId;
        private double _earning;
        private double _earningPercent;
        private int _saleTypeId;
        private string _saleTypeName;
        /// <summary>
        /// Filled from the field checked under the rights name "Done".
        /// </summary>
        private short _completed;
        private string _number;

        public int SaleId
        {
            get { return _saleId; }
        }

        public string Description
        {
            get { return _description; }
        }

        public string Contact
        {
            get { return _contact; }
        }

        public int PersonId
        {
            get { return _personId; }
        }

        public string PersonFullName
        {
            get { return _personFullName; }
        }

        public int AssociateId
        {
            get { return _associateId; }
        }

        public string AssociateFullName
        {
            get { return _associateFullName; }
        }

        public double Amount
        {
            get { return _amount; }
        }

        public string Currency
        {
            get { return _currency; }
        }

        public short Probability
        {
            get { return _probability; }
        }

        public string Project
        {
            get { return _project; }
        }

        public DateTime SaleDate
        {
            get { return _saleDate; }
        }

        public ZenreTix.Data.SaleStatus Status
        {
            get { return _status; }
        }

        public string Title
        {
            get { return _title; }
        }

        public double WeightedAmount
        {
            get { return _weightedAmount; }
        }

        public int ContactId
        {
            get { return _contactId; }
        }

        public int ProjectId
        {
            get { return _projectId; }
        }

        public double Earning
        {
            get { return _earning; }
        }

        public double EarningPercent
        {
            get { return _earningPercent; }
        }

        public int SaleTypeId
        {
            get { return _saleTypeId; }
        }

        public string SaleTypeName
        {
            get { return _saleTypeName; }
        }

        public short Completed
        {
            get { return _completed; }
        }

        public string Number
        {
            get { return _number; }
        }

        /// <summary>
        /// A null reader yields the blank row from Initialize instead of reaching Load, which would
        /// throw on null.
        /// </summary>
        public SaleListItem(SaleList.SaleListQuery query, ZenreTix.Data.SoDataReader reader)
        {
            if (reader != null)
                Load(query, reader);
            else
                Initialize();
        }

        /// <summary>
        /// Returns a new SaleListItem with the data of the given sale id, or null if no such sale was found.
        /// </summary>
        public static async Task<SaleListItem> GetSaleListItemAsync(int saleId, CancellationToken cancellationToken = default)
        {
            // The restriction matches the SaleId column against a parameterised saleId, so the
            // search returns at most the rows for that id; if several came back only the first is
            // used, and an empty result gives null.
            var internalSearch = new SaleList.CustomSearch();
            internalSearch.Restriction = internalSearch.SaleTableInfo.SaleId.Equal(ZenreTix.Data.S.Parameter(saleId));
            var saleList = await internalSearch.ToSaleListAsync(cancellationToken);

            if (saleList.Count >= 1)
            {
                return saleList[0];
            }

            return null;
        }

        /// <summary>
        /// Defines the blank row: numbers and status are 0, strings are empty and the sale date is
        /// DateTime.MinValue, the same value Load uses when the stored date is null.
        /// </summary>
        protected override void Initialize()
        {
            _saleId = 0;
            _description = "";
            _contact = "";
            _amount = 0;
            _currency = "";
            _probability = 0;
            _project = "";
            _saleDate = DateTime.MinValue;
            _status = 0;
            _title = "";
            _personId = 0;
            _personFullName = string.Empty;
            _associateId = 0;
            _associateFullName = string.Empty;
            _weightedAmount = 0;
            _contactId = 0;
            _projectId = 0;
            _earning = 0;
            _earningPercent = 0;
            _saleTypeId = 0;
            _saleTypeName = string.Empty;
            _completed = 0;
            _number = string.Empty;
        }

        /// <summary>
        /// Column positions 0 to 22 are fixed here, so the query that feeds the reader must select
        /// its columns in exactly this order; a mismatch would read the wrong column or fail on a
        /// type conversion.
        /// </summary>
        protected override void Load(SaleList.SaleListQuery query, ZenreTix.Data.SoDataReader reader)
        {
            if (reader == null)
            {
                throw new NullReferenceException("SODataReader is null");
            }

            // The associate cache is fetched up front but used only at the end, once _associateId
            // is known.
            var associateCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<AssociateCache>();

            // get the table's rights
            TableRight = reader.Sentries.TableRight(ZenreTix.Data.TablesInfo.GetSaleTableInfo());

            // Each guarded read goes through HandleFieldRights with the field name, the reader's
            // sentries and the column's info and type, and the value is copied only when that call
            // returns true.
            if (HandleFieldRights("SaleId", reader.Sentries, reader.GetFieldInfo(0), reader.GetFieldType(0), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _saleId = reader.GetInt32(0);
            }

            if (HandleFieldRights("SaleDate", reader.Sentries, reader.GetFieldInfo(1), reader.GetFieldType(1), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                // A null date becomes DateTime.MinValue, matching the blank value from Initialize.
                _saleDate = reader.IsDBNull(1) ? DateTime.MinValue : reader.GetDateTime(1);
            }

            if (HandleFieldRights("Probability", reader.Sentries, reader.GetFieldInfo(2), reader.GetFieldType(2), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _probability = (short)reader.GetInt32(2);
            }

            if (HandleFieldRights("Status", reader.Sentries, reader.GetFieldInfo(3), reader.GetFieldType(3), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _status = (ZenreTix.Data.SaleStatus)reader.GetInt32(3);
            }

            if (HandleFieldRights("Title", reader.Sentries, reader.GetFieldInfo(4), reader.GetFieldType(4), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _title = reader.IsDBNull(4) ? "" : reader.GetString(4);
            }

            if (HandleFieldRights("Amount", reader.Sentries, reader.GetFieldInfo(5), reader.GetFieldType(5), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _amount = reader.GetDouble(5);
            }

            // Contact, currency, project and the person columns below are read without any rights
            // check, and nulls among the strings become empty strings.
            _contact = reader.IsDBNull(6) ? "" : reader.GetString(6);
            _currency = reader.IsDBNull(7) ? "" : reader.GetString(7);
            _project = reader.IsDBNull(8) ? "" : reader.GetString(8);
            // Read with no null check, so this column must always hold a value.
            _personId = reader.GetInt32(9);

            string firstName, lastName, role;
            firstName = reader.IsDBNull(10) ? "" : reader.GetString(10);
            lastName = reader.IsDBNull(11) ? "" : reader.GetString(11);
            role = reader.IsDBNull(12) ? "" : reader.GetString(12);

            _personFullName = PersonNameFormatter.GetFullName(firstName, lastName, role);
            _description = reader.IsDBNull(13) ? "" : reader.GetString(13);

            // Weighted amount is computed only when both probability and amount are readable; it
            // relies on both having been loaded above. Example: amount 2000 and probability 25
            // give 2000 * 25 / 100.0 = 500; the 100.0 keeps the division in floating point.
            if ((reader.Sentries.CanFieldDo(ZenreTix.Data.TablesInfo.GetSaleTableInfo().Probability, ZenreTix.CRM.Security.EFieldRight.Read)) &&
                    (reader.Sentries.CanFieldDo(ZenreTix.Data.TablesInfo.GetSaleTableInfo().Amount, ZenreTix.CRM.Security.EFieldRight.Read))
                    )
            {
                _weightedAmount = _amount * _probability / 100.0;
            }


            if (HandleFieldRights("ProjectId", reader.Sentries, reader.GetFieldInfo(14), reader.GetFieldType(14), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _projectId = reader.GetInt32(14);
            }

            if (HandleFieldRights("ContactId", reader.Sentries, reader.GetFieldInfo(15), reader.GetFieldType(15), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _contactId = reader.GetInt32(15);
            }

            if (HandleFieldRights("Earning", reader.Sentries, reader.GetFieldInfo(16), reader.GetFieldType(16), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _earning = reader.GetDouble(16);
            }

            if (HandleFieldRights("EarningPercent", reader.Sentries, reader.GetFieldInfo(17), reader.GetFieldType(17), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _earningPercent = reader.GetDouble(17);
            }

            if (HandleFieldRights("AssociateId", reader.Sentries, reader.GetFieldInfo(18), reader.GetFieldType(18), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _associateId = reader.GetInt32(18);
            }

            if (HandleFieldRights("SaleTypeId", reader.Sentries, reader.GetFieldInfo(19), reader.GetFieldType(19), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _saleTypeId = reader.GetInt32(19);
            }

            if (HandleFieldRights("SaleTypeName", reader.Sentries, reader.GetFieldInfo(20), reader.GetFieldType(20), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _saleTypeName = reader.GetString(20);
            }

            if (HandleFieldRights("Done", reader.Sentries, reader.GetFieldInfo(21), reader.GetFieldType(21), ZenreTix.CRM.Security.EFieldRight.Read, true))
            {
                _completed = reader.GetInt16(21);
            }

            // Only a positive associate id triggers the cache lookup, so rows without an associate
            // skip it.
            if (_associateId > 0)
            {
                _associateFullName = associateCache.GetAssociateFullName(_associateId);
            }

            // The rights name for the number is taken from the query's table info rather than
            // written as a literal, and a null number becomes an empty string.
            if (HandleFieldRights(query.SaleTableInfo.Number1.Name, reader.Sentries, reader.GetFieldInfo(22), reader.GetFieldType(22),
                ZenreTix.CRM.Security.EFieldRight.Read, true))
                _number = reader.IsDBNull(22) ? "" : reader.GetString(22);
        }
    }
}
