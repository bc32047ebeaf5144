namespace ZenreTix.CRM
{

    /// <summary>
    /// Encapsulates a quote/quote line
    /// </summary>
    public class QuoteLineInfo : ProductDataInfo, ICalculationTarget
    {
        #region private fields

        private double _totalPrice;
        #endregion

        #region CRM-fields

        /// <summary>
        /// SO-ID for line, null if one is yet to be assigned
        /// </summary>
        public int QuoteLineId { get; set; }
        /// <summary>
        /// ERP-ID for line, null if one is yet to be assigned
        /// </summary>
        public string ERPQuoteLineKey { get; set; }
        /// <summary>
        /// SO-ID for alternative
        /// </summary>
        public int QuoteAlternativeId { get; set; }

        /// <summary>
        /// <see cref="QuoteStatusInfo"/>
        /// </summary>
        public QuoteStatusInfo Status { get; set; }
        /// <summary>
        /// Provide any reason for the Status
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Gets or sets the quantity
        /// </summary>
        public double Quantity { get; set; }
        /// <summary>
        /// Gets or sets the subscription quantity (not currently used in CRM - if this needs to be visualized/edited 
        /// by CRM users, create a quote connector extender and implement this field - 
        /// <see cref="QuoteConnectorExtender"/>.GetConfigurationFields).
        /// </summary>
        public double SubscriptionQuantity { get; set; }
        /// <summary>
        /// Gets or sets the subscription start date
        /// </summary>
        public System.DateTime SubscriptionStart { get; set; }
        /// <summary>
        /// Gets or sets the delivered quantity
        /// </summary>
        public double DeliveredQuantity { get; set; }

        /// <summary>
        /// Gets or sets the rank of the Product
        /// </summary>
        public int Rank { get; set; }

        /// <summary>
        /// Gets or sets the ERP-given discount or -1 for not supported
        /// </summary>
        public double ERPDiscountAmount { get; set; }
        /// <summary>
        /// Gets or sets the ERP-given discount or -1 for not supported
        /// </summary>
        public double ERPDiscountPercent { get; set; }
        /// <summary>
        /// Gets or sets the total discount amount of the Product (<see cref="DiscountPercent"/>)
        /// </summary>
        public double DiscountAmount { get; set; }
        /// <summary>
        /// Gets or sets the total discount (percentage) of the Product
        /// </summary>
        public double DiscountPercent { get; set; }
        /// <summary>
        /// Gets or sets the user specified discount (if applicable) and other info.
        /// See <see cref="ValueOverrideInfo"/>.
        /// </summary>
        public ValueOverrideInfo UserValueOverride { get; set; }

        /// <summary>
        /// Gets or sets the earning amount of the product (<see cref="EarningPercent"/>) 
        /// </summary>
        public double EarningAmount { get; set; }

        /// <summary>
        /// Gets or sets the earning percentage of the Product
        /// </summary>
        public double EarningPercent { get; set; }

        /// <summary>
        /// Gets or sets the cost of the Product
        /// </summary>
        public double SubTotal { get; set; }
        /// <summary>
        /// Gets or sets the total price. May be set directly but remember to also input discount so that the data will be reproducable/readable.
        /// </summary>
        public double TotalPrice
        {
            get
            {
                return _totalPrice;
            }
            set
            {
                // Setting TotalPrice always overwrites TotalPriceWithAlternativeDiscount. Set that
                // value after TotalPrice if it must differ.
                _totalPrice = value;
                TotalPriceWithAlternativeDiscount = value;
            }
        }
        /// <summary>
        /// _Ignore. This is being used internally within ZenreTix CRM to optimize portal speeds and 
        /// normally not to be used by writers of user defined QuoteConnectors.
        /// </summary>
        public double TotalPriceWithAlternativeDiscount { get; set; }

        /// <summary>
        /// Will set status to QuoteStatusInfo.OK and wipe reason
        /// </summary>
        public void ClearStatus()
        {
            Status = QuoteStatusInfo.Ok;
            // Reason is set to empty, not null, so AddStatus can append to it afterwards.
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
            string oldReason = "";
            // This relies on the enum order of QuoteStatusInfo, with more severe statuses having
            // higher values. A lower or equal status keeps the current level but still adds its
            // reason.
            if (Status < status)
            {
                Status = status;
                // Earlier reasons are kept, but they are moved below the new, more severe reason.
                oldReason = Reason;
                Reason = "";
            }
            // The new reason is added first and the older ones after it, so the most severe text
            // comes first. For example, with Warning "a" and then Error "b", the result is "b"
            // above "a".
            Reason = Reason.AddLine(reason);
            Reason = Reason.AddLine(oldReason);
        }


        #endregion
    }
}
