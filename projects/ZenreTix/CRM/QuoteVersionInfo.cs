namespace ZenreTix.CRM
{
    using System;

    /// <summary>
    /// A quote version, the quote as in "the proposal we sent out", contains one or more alternatives (QuoteAlternativeInfo)
    /// </summary>
    public class QuoteVersionInfo
    {
        #region constructor

        #endregion

        #region CRM-info

        #region main section
        /// <summary>
        /// SO-ID for version
        /// </summary>
        public int QuoteVersionId { get; set; }

        /// <summary>
        /// ERP-ID for version
        /// </summary>
        public string ERPQuoteVersionKey { get; set; }

        /// <summary>
        /// ID of quote.
        /// </summary>
        public int QuoteId { get; set; }

        /// <summary>
        /// A description. Can be automatically generated for the quote, based on customer/product
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Ordinal number, typically generated
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// The current state of this version
        /// </summary>
        public QuoteVersionStateInfo State { get; set; }

        /// <summary>
        /// What state this version was before archiving ( <see cref="State"/>)
        /// </summary>
        public QuoteVersionStateInfo ArchivedState { get; set; }

        /// <summary>
        /// If some algorithm where used to find the best alternative, point to that alternative.
        /// A connector may wish to look at all alternatives an suggest a possible "best alternative"
        /// </summary>
        public int LikelyQuoteAlternativeId { get; set; }

        /// <summary>
        /// Date and time when this version was sent to the customer, in CRM-timezone
        /// </summary>
        public DateTime SentDate { get; set; }

        /// <summary>
        /// A reference to a follow-up in CRM, this version has been presented/dicussed "here"
        /// </summary>
        public int FollowupId { get; set; }

        /// <summary>
        /// The date and time when the quote is no longer valid, to be used to calculate countdown, and expired-flag
        /// </summary>
        public DateTime ExpirationDate { get; set; }

        /// <summary>
        /// Country the delivery address uses
        /// </summary>
        public int DeliveryCountryId { get; set; }

        /// <summary>
        /// Set to true if the contact in CRM has its own delivery address, false if we defer to main address
        /// </summary>
        public bool HasOwnDeliveryAddress { get; set; }

        /// <summary>
        /// Country the invoice address uses
        /// </summary>
        public int InvoiceCountryId { get; set; }

        /// <summary>
        /// Set to true if the contact in CRM has its own invoice address, false if we defer to main address
        /// </summary>
        public bool HasOwnInvoiceAddress { get; set; }

        /// <summary>
        /// Reference to ERP payment terms (<see cref="IQuoteListValues.GetQuoteList"/>)
        /// </summary>
        public string ERPPaymentTermsKey { get; set; }

        /// <summary>
        /// Reference to ERP payment type (<see cref="IQuoteListValues.GetQuoteList"/>)
        /// </summary>
        public string ERPPaymentTypeKey { get; set; }

        /// <summary>
        /// Reference to ERP delivery terms
        /// </summary>
        public string ERPDeliveryTermsKey { get; set; }

        /// <summary>
        /// Reference to ERP delivery type
        /// </summary>
        public string ERPDeliveryTypeKey { get; set; }

        #endregion
        #region version status section
        /// <summary>
        /// Gets or sets the rank of the quote version
        /// </summary>
        public int Rank { get; set; }

        /// <summary>
        /// <see cref="QuoteStatusInfo"/>
        /// </summary>
        public QuoteStatusInfo Status { get; set; }

        /// <summary>
        /// Provide any reason for the Status
        /// </summary>
        public string Reason { get; set; }
        #endregion
        #region version approval section
        /// <summary>
        /// ID of associate that approved this quote version (0 for customer).
        /// </summary>
        public int ApprovedBy { get; set; }

        /// <summary>
        /// Reason why the version was approved (typically this is an indication of what alternative/size/color/content was accepted)
        /// </summary>
        public string ApprovedText { get; set; }

        /// <summary>
        /// ID of associate registering the approval of this quote version.
        /// </summary>
        public int ApprovedRegisteredBy { get; set; }

        /// <summary>
        /// Date and time updated, in ZenreTix-timezone
        /// </summary>
        public DateTime ApprovedRegisteredDate { get; set; }
        #endregion

        #region extra fields
        /// <summary>
        /// Extra field of the quote version
        /// </summary>
        public string ExtraField1 { get; set; }
        /// <summary>
        /// Extra field of the quote version
        /// </summary>
        public string ExtraField2 { get; set; }
        /// <summary>
        /// Extra field of the quote version
        /// </summary>
        public string ExtraField3 { get; set; }
        /// <summary>
        /// Extra field of the quote version
        /// </summary>
        public string ExtraField4 { get; set; }
        /// <summary>
        /// Extra field of the quote version
        /// </summary>
        public string ExtraField5 { get; set; }
        #endregion

        #region system fields

        /// <summary>
        /// Gets or sets when this version was last recalculated
        /// </summary>
        public DateTime LastRecalculated { get; set; }
        /// <summary>
        /// Gets or sets when this version was last updated
        /// </summary>
        public DateTime Updated { get; set; }

        #endregion
        #endregion

        #region methods
        /// <summary>
        /// Will set status to QuoteStatusInfo.OK and wipe reason
        /// </summary>
        public void ClearStatus()
        {
            // Reason becomes empty rather than null, so later AddLine calls begin from an empty
            // text.
            Status = QuoteStatusInfo.Ok;
            Reason = string.Empty;
        }

        /// <summary>
        /// Adds a status/reason pair only if new status is a higher
        /// level that the current
        /// </summary>
        /// <param name="status">new status</param>
        /// <param name="reason">new reason</param>
        /// <param name="name">Name or error</param>
        public void AddStatus(QuoteStatusInfo status, string reason, string name = null)
        {
            var oldReason = "";
            // Only a strictly higher status replaces the current one, so the ordering of the
            // QuoteStatusInfo enum values decides which is more severe.
            if (Status < status)
            {
                Status = status;
                oldReason = Reason;
                Reason = "";
            }
            // The name prefix is added only when both the name and the reason are present.
            // Example: name "Price", reason "too low" gives "Price: too low".
            if (!string.IsNullOrEmpty(reason) && !string.IsNullOrEmpty(name))
            {
                reason = string.Format("{0}: {1}", name, reason);
            }
            Reason = Reason.AddLine(reason);
            // Reasons from the old, lower status are added after the new reason.
            Reason = Reason.AddLine(oldReason);
        }
        #endregion
    }
}
