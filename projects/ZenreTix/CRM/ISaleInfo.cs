/*
 * Read-only sale record: id, associate, number, title, amount with currency, publish dates, type,
 * stage, competitor, probability, due and sale dates, reason, status and user-defined fields.
 */
using System;

namespace ZenreTix.CRM
{
    public interface ISaleInfo
    {
        int SaleId { get; }
        string Associate { get; }
        string Number { get; }
        string Title { get; }
        /// <summary>
        /// Amount is a bare double, and its currency is only known through the separate Currency
        /// string.
        /// </summary>
        double Amount { get; }
        string Currency { get; }

        string PublishStartDate { get; }
        string PublishEndDate { get; }

        string Type { get; }
        string Stage { get; }
        string Credited { get; }
        string Competitor { get; }
        /// <summary>
        /// Probability is an Int16, the only short-typed property here.
        /// </summary>
        Int16 Probability { get; }
        string NextDueDate { get; }
        string Reason { get; }
        string SaleDate { get; }
        string Status { get; }

        #region Userdefined fields

        /// <summary>
        /// The field-number overloads return strings, while the progId overloads return double and
        /// int.
        /// </summary>
        string GetUserDefinedDecimal(int fieldNo);
        string GetUserDefinedInt(int fieldNo);
        string GetUserDefinedString(int fieldNo);

        double GetUserDefinedDecimal(String progId);
        int GetUserDefinedInt(String progId);
        string GetUserDefinedString(String progId);

        #endregion
    }
}
