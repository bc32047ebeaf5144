/*
 * Copies a QuoteRow into a new QuoteRecordData field for field, giving it the form that the insert
 * builders in QuoteRecordDataExtensions accept.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    public static partial class QuoteRecordDataExtensions
    {
        /// <summary>
        /// Every column is copied as is, QuoteId included, so a row with QuoteId 0 still draws a
        /// new ID from Sequence when it is later turned into an insert.
        /// </summary>
        public static QuoteRecordData ToRecordData(this QuoteRow row)
        {
            return new QuoteRecordData()
            {
                QuoteId = row.QuoteId,
                SaleId = row.SaleId,
                QuoteConnectionId = row.QuoteConnectionId,
                ERPQuoteKey = row.ERPQuoteKey,
                ERPOrderKey = row.ERPOrderKey,
                ActiveQuoteVersionId = row.ActiveQuoteVersionId,
                AcceptedQuoteAlternativeId = row.AcceptedQuoteAlternativeId,
                UseValuesFromQuote = row.UseValuesFromQuote,
                DocumentId = row.DocumentId,
                PreferredEmailCulture = row.PreferredEmailCulture,
                PoNumber = row.PoNumber,
                OrderComment = row.OrderComment,
                Registered = row.Registered,
                RegisteredAssociateId = row.RegisteredAssociateId,
                Updated = row.Updated,
                UpdatedAssociateId = row.UpdatedAssociateId,
                UpdatedCount = row.UpdatedCount,
            };
        }
    }
}
