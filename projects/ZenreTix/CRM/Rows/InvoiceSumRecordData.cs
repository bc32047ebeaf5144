namespace ZenreTix.CRM.Rows
{
    using System.Diagnostics.CodeAnalysis;
    using SO = ZenreTix;
    using ZenreTix.CRM;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Verification;

    /// <summary>
    /// Record structure to InvoiceSumRow - the data stored in the row without loaded metadata
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class InvoiceSumRecordData
    {
        public int        InvoiceSumId = 0;
        public int        LoginId = -1;
        public string     Name = string.Empty;
        public int        CustomerId = -1;
        public int        CompanyId = -1;
        public int        Balance = 0;
    }
}
