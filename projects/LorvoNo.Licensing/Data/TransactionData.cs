/*
 * A log record for one change to a license. The protocol fields say when, from where and what kind
 * of change it was, and the remaining properties mirror LicenseData so each entry keeps a copy of
 * the license values at that moment. SetLicenseData fills the copy by matching property names
 * through reflection, so it follows LicenseData as long as names and types line up.
 * transaction_user is also taken from the license's own transaction_user by that copy.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace LorvoNo.Licensing.Data
{
    public class TransactionData
    {

        //protocol
        [Key]
        public int transaction_id
        {
            get;
            set;
        }
        public int transaction_user
        {
            get;
            set;
        }
        public DateTime transaction_date
        {
            get; set;
        }
        public string transaction_source
        {
            get;
            set;
        }
        public int transaction_typeValue
        {
            get;
            set;
        }
        /// <summary>
        /// Wraps transaction_typeValue in the same way that LicenseData.type wraps typeValue.
        /// </summary>
        [NotMapped]
        public ETransactionType transaction_type
        {
            get { return (ETransactionType)this.transaction_typeValue; }
            set { this.transaction_typeValue = (int)value; }
        }
        public string changes_summary
        {
            get;
            set;
        }

        //license data
        public int license_id
        {
            get;
            set;
        }
        public int product_id
        {
            get;
            set;
        }
        public int customer_id
        {
            get;
            set;
        }
        public int user_id
        {
            get;
            set;
        }
        public int vendor_id_ownerpartner
        {
            get;
            set;
        }
        public int typeValue
        {
            get;
            set;
        }
        /// <summary>
        /// type exists on both classes, so SetLicenseData sets it too. Doing so writes typeValue
        /// with the same value that the direct typeValue copy gives.
        /// </summary>
        [NotMapped]
        public LicenseData.ELicenseType type
        {
            get { return (LicenseData.ELicenseType)this.typeValue; }
            set { this.typeValue = (int)value; }
        }
        public int users1Amount
        {
            get;
            set;
        }
        public int users2Amount
        {
            get;
            set;
        }
        public int users3Amount
        {
            get;
            set;
        }
        public int trialDays
        {
            get;
            set;
        }
        public int checkInterval
        {
            get;
            set;
        }
        public DateTime createdDate
        {
            get;
            set;
        }
        public DateTime lastCheckDate
        {
            get;
            set;
        }
        public DateTime nextCheckDate
        {
            get;
            set;
        }
        public DateTime licenseExpiry
        {
            get;
            set;
        }
        public DateTime maintenanceExpiry
        {
            get;
            set;
        }
        public string extraField1Value
        {
            get;
            set;
        }
        public string extraField2Value
        {
            get;
            set;
        }
        public string extraField3Value
        {
            get;
            set;
        }
        public bool isRental
        {
            get;
            set;
        }
        public double licensePrice
        {
            get;
            set;
        }
        public double maintenancePercentage
        {
            get;
            set;
        }
        public string customerReference
        {
            get;
            set;
        }
        public string orderReference
        {
            get;
            set;
        }
        public bool flagDeleted
        {
            get;
            set;
        }
        public string comments
        {
            get;
            set;
        }

        /// <summary>
        /// Copied unchanged from the license and never recomputed here.
        /// </summary>
        public string hash
        {
            get;
            set;
        }
        public string sign
        {
            get;
            set;
        }

        //***

        public void SetLicenseData(string transaction_source, string changes_summary, LicenseData licenseData)
        {
            // The protocol fields are set here, but transaction_type and transaction_id are left
            // for the caller.
            this.transaction_date = DateTime.Now;
            this.transaction_source = transaction_source;
            this.changes_summary = changes_summary;
            // For every LicenseData property that has a same-named property here, copies the
            // value, including license_id and transaction_user. checkStatus, LicenseProduct and
            // LicenseCustomer have no counterpart and are skipped. A matching name with an
            // incompatible type would make SetValue throw.
            foreach (System.Reflection.PropertyInfo p in licenseData.GetType().GetProperties())
            {
                System.Reflection.PropertyInfo p2 = this.GetType().GetProperty(p.Name);
                if (p2 != null)
                {
                    p2.SetValue(this, p.GetValue(licenseData, null), null);
                }
            }
        }

        //**************************************************************
        public enum ETransactionType
        {
            /// <summary>
            /// Stored in transaction_typeValue as Insert=0, Update=1 and Delete=2.
            /// </summary>
            Insert, Update, Delete
        }


    }

}
