/*
 * Describes the invoice_sum table. The constructor creates six column descriptors and registers
 * them with the base TableInfo, and the getters return those descriptors for building queries.
 * Definition looks up the dictionary entry through QuadaDor.GetCurrent() on its first read and
 * caches it per instance. Three join properties build new inner-join conditions on each read,
 * linking login_id to the Login table, customer_id to the Person table and company_id to the
 * Contact table.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// GENERATED Cannot be modified manually.
    /// Table information for 'invoice_sum'
    /// </summary>
    [DatabaseTable("invoice_sum")]
    [ExcludeFromCodeCoverage]
    public class InvoiceSumTableInfo : TableInfo
    {
        [DatabaseField("id")]
        private readonly Int32FieldInfo _invoiceSumId;

        [DatabaseField("login_id")]
        private readonly Int32FieldInfo _loginId;

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        [DatabaseField("customer_id")]
        private readonly Int32FieldInfo _customerId;

        [DatabaseField("company_id")]
        private readonly Int32FieldInfo _companyId;

        [DatabaseField("balance")]
        private readonly Int32FieldInfo _balance;

        /// <summary>
        /// This name is the key into the QuadaDor dictionary used by Definition and
        /// RuntimeDefinition.
        /// </summary>
        public const string DictionaryTableName = "invoice_sum";

        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// only works after a QuadaDor object has been constructed.
        /// use .Definition instead!!!
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// The cache is filled by the first Definition read that gets a non-null table from the
        /// dictionary.
        /// </summary>
        private SoTable _definition = null;

        public override SoTable Definition
        {
            get
            {
                // When the lookup gives null, the field stays null and the next read repeats the
                // lookup under the lock; after a table is stored, reads skip the lock.
                if (_definition == null)
                {
                    var lockObject = _defLock;
                    lock (lockObject)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// This is the per-instance lock taken only around the dictionary lookup in Definition.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// The constructor builds each descriptor with this table as owner plus its FieldDataType
        /// and column name, and balance is the only column created as plain Int32 here.
        /// </summary>
        internal InvoiceSumTableInfo()
            : base("invoice_sum")
        {
            _invoiceSumId = new Int32FieldInfo(this, FieldDataType.AutoInc, "id");
            _loginId = new Int32FieldInfo(this, FieldDataType.AutoInc, "login_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _customerId = new Int32FieldInfo(this, FieldDataType.AutoInc, "customer_id");
            _companyId = new Int32FieldInfo(this, FieldDataType.AutoInc, "company_id");
            _balance = new Int32FieldInfo(this, FieldDataType.Int32, "balance");

            // Registration follows declaration order, and only descriptors passed here are
            // registered with the base TableInfo.
            RegisterFields(_invoiceSumId, _loginId, _name, _customerId, _companyId, _balance);
        }

        public Int32FieldInfo InvoiceSumId
        {
            get { return _invoiceSumId; }
        }

        public Int32FieldInfo LoginId
        {
            get { return _loginId; }
        }

        public StringFieldInfo Name
        {
            get { return _name; }
        }

        public Int32FieldInfo CustomerId
        {
            get { return _customerId; }
        }

        public Int32FieldInfo CompanyId
        {
            get { return _companyId; }
        }

        public Int32FieldInfo Balance
        {
            get { return _balance; }
        }

        /// <summary>
        /// Each read fetches the Login table info and returns a new join on login_id = its LoginId.
        /// </summary>
        public TargetedInnerJoin<LoginTableInfo> LoginId_InnerJoin_Login
        {
            get
            {
                var childTable = TablesInfo.GetLoginTableInfo();
                return new TargetedInnerJoin<LoginTableInfo>(LoginId.Equal(childTable.LoginId));
            }
        }

        /// <summary>
        /// customer_id is matched against PersonId in the Person table.
        /// </summary>
        public TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person
        {
            get
            {
                var childTable = TablesInfo.GetPersonTableInfo();
                return new TargetedInnerJoin<PersonTableInfo>(CustomerId.Equal(childTable.PersonId));
            }
        }

        /// <summary>
        /// company_id is matched against ContactId in the Contact table, with a new join object
        /// built on each read.
        /// </summary>
        public TargetedInnerJoin<ContactTableInfo> CompanyId_InnerJoin_Contact
        {
            get
            {
                var childTable = TablesInfo.GetContactTableInfo();
                return new TargetedInnerJoin<ContactTableInfo>(CompanyId.Equal(childTable.ContactId));
            }
        }
    }
}
