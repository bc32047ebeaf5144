namespace ZenreTix.CRM.Entities.Providers
{
    using ZenreTix.CRM.Cache;
    using ZenreTix.Data;
    // The entity of this namespace, not the carrier of the same name elsewhere.
    using Sale = ZenreTix.CRM.Entities.Sale;
    using System;

    /// <summary>
    /// The sale data the document and mail-merge tags and the quote connectors read, taken from a
    /// sale entity that is loaded on first use. Dates are given as yyyyMMdd, as the sale tags parse
    /// them.
    /// </summary>
    public class SaleInfoProvider : ISaleInfo3, ISaleInfo2, ISaleInfo
    {
        private int _saleId;
        private Sale _sale;
        private UDefInfoProvider _udefHelper = new UDefInfoProvider();

        internal SaleInfoProvider(Sale sale)
        {
            _sale = sale;
        }

        internal SaleInfoProvider(int saleId)
        {
            _saleId = saleId;
        }

        public Sale Sale
        {
            get
            {
                // Loads the sale lazily from the id given in the constructor. An id of 0 produces
                // a new, unsaved sale instead of a lookup.
                if (_sale == null)
                {
                    if (_saleId == 0)
                    {
                        _sale = Sale.CreateNew();
                    }
                    else
                    {
                        _sale = Sale.GetFromIdxSaleIdAsync(_saleId).GetAwaiter().GetResult();
                    }
                }
                else if (_saleId == 0)
                {
                    _saleId = _sale.SaleId;
                }

                return _sale;
            }
        }

        public int SaleId
        {
            get
            {
                return this.Sale.SaleId;
            }
        }

        /// <summary>
        /// The full name of the associate who owns the sale.
        /// </summary>
        public string Associate
        {
            get
            {
                if (this.Sale.Row.AssociateId != 0)
                {
                    return AssociateCache.GetCurrent().GetAssociateFullName(this.Sale.Row.AssociateId);
                }

                return string.Empty;
            }
        }

        public string Number
        {
            get
            {
                return this.Sale.Number1 ?? string.Empty;
            }
        }

        public string Title
        {
            get
            {
                return this.Sale.Heading ?? string.Empty;
            }
        }

        public double Amount
        {
            get
            {
                return this.Sale.Amount;
            }
        }

        public string Currency
        {
            get
            {
                if (this.Sale.Currency != null)
                {
                    return InfoProviderHelper.GetListName(this.Sale.Currency.Name);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns start date formatted as yyyyMMdd
        /// </summary>
        public string PublishStartDate
        {
            get
            {
                return this.Sale.PublishHelper.PublishStart.ToString("yyyyMMdd", true);
            }
        }

        /// <summary>
        /// Returns end date formatted as yyyyMMdd
        /// </summary>
        public string PublishEndDate
        {
            get
            {
                return this.Sale.PublishHelper.PublishEnd.ToString("yyyyMMdd", true);
            }
        }

        public string Type
        {
            get
            {
                if (this.Sale.SaleType != null)
                {
                    return InfoProviderHelper.GetListName(this.Sale.SaleType.Name);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// The stage is the sale's probability list item.
        /// </summary>
        public string Stage
        {
            get
            {
                if (this.Sale.ProbabilityRow != null)
                {
                    return InfoProviderHelper.GetListName(this.Sale.ProbabilityRow.Name);
                }

                return string.Empty;
            }
        }

        public string Credited
        {
            get
            {
                if (this.Sale.Credited != null)
                {
                    return InfoProviderHelper.GetListName(this.Sale.Credited.Name);
                }

                return string.Empty;
            }
        }

        public string Competitor
        {
            get
            {
                if (this.Sale.Competitor != null)
                {
                    return InfoProviderHelper.GetListName(this.Sale.Competitor.Name);
                }

                return string.Empty;
            }
        }

        public Int16 Probability
        {
            get
            {
                return this.Sale.Probability;
            }
        }

        /// <summary>
        /// Returns the next due date formatted as yyyyMMdd
        /// </summary>
        public string NextDueDate
        {
            get
            {
                return this.Sale.NextDueDate.ToString("yyyyMMdd", true);
            }
        }

        /// <summary>
        /// The reason that goes with the sale's status: the reason for a sold sale, for a stalled
        /// one, or for a lost one.
        /// </summary>
        public string Reason
        {
            get
            {
                string name = null;
                switch (this.Sale.Status)
                {
                    case SaleStatus.Sold:
                        name = this.Sale.ReasonSold != null ? this.Sale.ReasonSold.Name : null;
                        break;
                    case SaleStatus.Stalled:
                        name = this.Sale.ReasonStalled != null ? this.Sale.ReasonStalled.Name : null;
                        break;
                    default:
                        name = this.Sale.Reason != null ? this.Sale.Reason.Name : null;
                        break;
                }

                return InfoProviderHelper.GetListName(name);
            }
        }

        /// <summary>
        /// Returns the sale date formatted as yyyyMMdd
        /// </summary>
        public string SaleDate
        {
            get
            {
                return this.Sale.Saledate.ToString("yyyyMMdd", true);
            }
        }

        public string Status
        {
            get
            {
                return this.Sale.Status.ToString();
            }
        }

        /// <summary>
        /// The date the sale is published from.
        /// </summary>
        public DateTime PublishActiveDate
        {
            get
            {
                return this.Sale.PublishHelper.PublishStart;
            }
        }

        public string Source
        {
            get
            {
                if (this.Sale.SourceRow != null)
                {
                    return InfoProviderHelper.GetListName(this.Sale.SourceRow.Name);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Whether the sale's type has a sales guide.
        /// </summary>
        public bool HasGuide
        {
            get
            {
                return this.Sale.SaleType != null && this.Sale.SaleType.HasGuide != 0;
            }
        }

        /// <summary>
        /// Whether the sale's type has stakeholders.
        /// </summary>
        public bool HasStakeHolders
        {
            get
            {
                return this.Sale.SaleType != null && this.Sale.SaleType.HasStakeholders != 0;
            }
        }

        public double Earning
        {
            get
            {
                return this.Sale.Earning;
            }
        }

        public double EarningPercent
        {
            get
            {
                return this.Sale.EarningPercent;
            }
        }

        /// <summary>
        /// The cost is the part of the amount that is not earning.
        /// </summary>
        public double Cost
        {
            get
            {
                return this.Sale.Amount - this.Sale.Earning;
            }
        }

        public string SaleText
        {
            get
            {
                if (this.Sale.SaleText != null)
                {
                    return this.Sale.SaleText.Text ?? string.Empty;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the registered date formatted as yyyyMMdd
        /// </summary>
        public string Registered
        {
            get
            {
                return this.Sale.Registered.ToString("yyyyMMdd", true);
            }
        }

        /// <summary>
        /// The associate who created the sale (the sale tags show it as the created associate id).
        /// </summary>
        public int AssociateId
        {
            get
            {
                return this.Sale.Row.RegisteredAssociateId;
            }
        }

        public string CreatedAssociate
        {
            get
            {
                if (this.Sale.Row.RegisteredAssociateId != 0)
                {
                    return AssociateCache.GetCurrent().GetAssociateFullName(this.Sale.Row.RegisteredAssociateId);
                }

                return string.Empty;
            }
        }

        public string GetUserDefinedDecimal(int fieldNo)
        {
            return InfoProviderHelper.GetUserDefinedDecimal(_udefHelper, this.Sale.UdefSmall, this.Sale.Row.UserdefId, fieldNo);
        }

        public string GetUserDefinedInt(int fieldNo)
        {
            return InfoProviderHelper.GetUserDefinedInt(_udefHelper, this.Sale.UdefSmall, this.Sale.Row.UserdefId, fieldNo);
        }

        public string GetUserDefinedString(int fieldNo)
        {
            return InfoProviderHelper.GetUserDefinedString(_udefHelper, this.Sale.UdefSmall, this.Sale.Row.UserdefId, this.Sale.UdefLarge, this.Sale.Row.Userdef2Id, fieldNo);
        }

        public double GetUserDefinedDecimal(string progId)
        {
            return InfoProviderHelper.GetUserDefinedDecimal(this.Sale.UdefHelper, progId);
        }

        public int GetUserDefinedInt(string progId)
        {
            return InfoProviderHelper.GetUserDefinedInt(this.Sale.UdefHelper, progId);
        }

        public string GetUserDefinedString(string progId)
        {
            return InfoProviderHelper.GetUserDefinedString(this.Sale.UdefHelper, progId);
        }
    }
}
