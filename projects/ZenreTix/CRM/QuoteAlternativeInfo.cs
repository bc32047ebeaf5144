using ZenreTix.ErpSync;

namespace ZenreTix.CRM
{
    /// <summary>
    /// An alternative, part of an active/sent quote version (relates to QuoteVersionInfo)
    /// </summary>
    public class QuoteAlternativeInfo : ICalculationTarget
    {
        #region constructor
        #endregion
        #region CRM-info
        #region basic
        /// <summary>
        /// SO-ID for alternative
        /// </summary>
        public int QuoteAlternativeId { get; set; }

        /// <summary>
        /// ERP-ID for alternative
        /// </summary>
        public string ERPQuoteAlternativeKey { get; set; }

        /// <summary>
        /// SO-ID for version
        /// </summary>
        public int QuoteVersionId { get; set; }

        /// <summary>
        /// A name of the quote
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// A description of the quote, can be auto-generated based on lines
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        ///  <see cref="QuoteStatusInfo"/>
        /// </summary>
        public QuoteStatusInfo Status { get; set; }

        /// <summary>
        /// Provide any reason for the Status
        /// </summary>
        public string Reason { get; set; }

        #endregion
        #region discount and value calculation
        /// <summary>
        /// Gets or sets the ERP-given discount or -1 for not supported
        /// </summary>
        public double ERPDiscountPercent { get; set; }
        /// <summary>
        /// Gets or sets the ERP-given discount or -1 for not supported
        /// </summary>
        public double ERPDiscountAmount { get; set; }

        /// <summary>
        /// Gets or sets the total discount of the CRM quote column, value from 0-100 (eq. 50% discount)
        /// </summary>
        public double DiscountPercent { get; set; }

        /// <summary>
        /// The amount of the <see cref="DiscountPercent"/>. CRM21+ only
        /// </summary>
        public double DiscountAmount { get; set; }

        /// <summary>
        /// Gets or sets the user specified discount (if applicable) and other info.
        /// See <see cref="ValueOverrideInfo"/>.
        /// </summary>
        public ValueOverrideInfo UserValueOverride { get; set; }

        /// <summary>
        /// User-typed VAT information
        /// </summary>
        public string VATInfo { get; set; }

        /// <summary>
        /// detected amount of VAT that will be printed (not included in total price).
        /// </summary>
        public double VAT { get; set; }

        /// <summary>
        /// Calculated amount of earnings on quote
        /// </summary>
        public double EarningAmount { get; set; }

        /// <summary>
        /// Calculated earning percentage of the quote
        /// </summary>
        public double EarningPercent { get; set; }

        /// <summary>
        /// Sum of product lines with no discount
        /// </summary>
        public double SubTotal { get; set; }

        /// <summary>
        /// The total sum of the quote alternative, including VAT
        /// </summary>
        public double TotalPrice { get; set; }
        #endregion
        #region extra fields
        /// <summary>
        /// Extra field of the quote alternative
        /// </summary>
        public string ExtraField1 { get; set; }

        /// <summary>
        /// Extra field of the quote alternative
        /// </summary>
        public string ExtraField2 { get; set; }

        /// <summary>
        /// Extra field of the quote alternative
        /// </summary>
        public string ExtraField3 { get; set; }

        /// <summary>
        /// Extra field of the quote alternative
        /// </summary>
        public string ExtraField4 { get; set; }

        /// <summary>
        /// Extra field of the quote alternative
        /// </summary>
        public string ExtraField5 { get; set; }
        #endregion
        #endregion
        #region methods

        /// <summary>
        /// Will set status to QuoteStatusInfo.OK and wipe reason
        /// </summary>
        public void ClearStatus()
        {
            Status = QuoteStatusInfo.Ok;
            Reason = string.Empty;
        }

        /// <summary>
        /// Adds a status/reason pair only if new status is a higher
        /// level that the current
        /// </summary>
        /// <param name="status">new status</param>
        /// <param name="reason">new reason</param>
        public void AddStatus(QuoteStatusInfo status, string reason)
        {
            // With no line given, the reason is added with no name prefix.
            AddStatus(null, status, reason);
        }

        /// <summary>
        /// Adds a status/reason pair only if new status is a higher
        /// level that the current
        /// </summary>
        /// <param name="ql">other line</param>
        /// <param name="status">new status</param>
        /// <param name="reason">new reason</param>
        public void AddStatus(QuoteLineInfo ql, QuoteStatusInfo status, string reason)
        {
            var oldReason = "";
            if (Status < status)
            {
                Status = status;
                oldReason = Reason;
                Reason = "";
            }
            // An empty reason still raises the status, but it adds no text.
            if (!string.IsNullOrEmpty(reason))
            {
                string name = null;
                if (ql != null)
                {
                    // The first non-empty value is used as the prefix, in this order: Name, Code,
                    // SupplierCode, ERPProductKey. If all are empty, no prefix is added.
                    name = ql.Name;
                    if (string.IsNullOrEmpty(name))
                    {
                        name = ql.Code;
                    }
                    if (string.IsNullOrEmpty(name))
                    {
                        name = ql.SupplierCode;
                    }
                    if (string.IsNullOrEmpty(name))
                    {
                        name = ql.ERPProductKey;
                    }
                }
                var line = reason;
                if (!string.IsNullOrEmpty(name))
                {
                    line = string.Format("{0}: {1}", name, reason);
                }
                Reason = Reason.AddLine(line);
            }
            // Older reasons are moved down beneath the new one whenever the status was raised,
            // even when the new reason is empty.
            Reason = Reason.AddLine(oldReason);
        }

        #endregion
    }
}
