namespace ZenreTix.CRM
{
    /// <summary>
    /// Reflects the type of response sent back by an Erp connector. <br />
    /// WARNING: This enumerator must stay in sync with Erp.Quote.QuoteStatusInfo.
    /// </summary>
    public enum QuoteStatusInfo
    {
        /// <summary>
        /// Members are numbered in order from Ok; inserting or reordering breaks the value match
        /// with the ERP side enum.
        /// </summary>
        Ok
        , OkWithInfo
        , Warning
        , Error
    }
}
