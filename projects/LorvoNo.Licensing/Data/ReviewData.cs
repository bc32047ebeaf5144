/*
 * Holds one product review as a data-contract record keyed by review_id, with customer, author,
 * rating and text fields; the constructor fills defaults through DataStatics and then fixes the
 * rating.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace LorvoNo.Licensing.Data
{
    [DataContract()]
    public class ReviewData
    {
        [DataMember()]
        [Key]
        public int review_id { get; set; }
        [DataMember()]
        public int product_id { get; set; }
        [DataMember()]
        public int customer_id { get; set; }
        [DataMember()]
        public DateTime createdDate { get; set; }
        [DataMember()]
        public string authorName { get; set; }
        [DataMember()]
        public string authorEmail { get; set; }
        [DataMember()]
        public bool authorOptIn { get; set; }
        [DataMember()]
        public int rating { get; set; }
        [DataMember()]
        public string text { get; set; }
        /// <summary>
        /// flagDeleted and comments lack DataMember, so they stay out of data-contract
        /// serialization.
        /// </summary>
        public bool flagDeleted { get; set; }
        public string comments { get; set; }

        public ReviewData()
        {
            DataStatics.FillDataObject(this, false);
            // This runs after FillDataObject, so a new review starts at rating 4 whatever that
            // call assigned.
            this.rating = 4;
        }

        public override string ToString()
        {
            return this.text;
        }
    }
}
