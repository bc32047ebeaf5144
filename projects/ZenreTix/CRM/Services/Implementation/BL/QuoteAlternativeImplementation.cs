using System.Collections.Generic;

using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Implements the static Quote and Order services.
    /// </summary>
    public class QuoteAlternativeImplementation
    {
        internal static QuoteAlternativeRecalculated RecalculateQuoteAlternative(int quoteAlternativeId)
        {
            // The manager is resolved from the alternative id so that it works on the quote that
            // owns this alternative.
            QuoteManager manager = QuoteManager.FromQuoteAlternativeId(quoteAlternativeId);
            return QuoteConverter.GetServicesQuoteAlternativeRecalculated(manager.RecalculateQuoteAlternative(quoteAlternativeId));
        }

        /// <summary>
        /// Get a quote alternative from the database by its id
        /// </summary>
        /// <param name="quoteAlternativeId"></param>
        /// <returns></returns>
        public static QuoteAlternative GetFromId(int quoteAlternativeId)
        {
            QuoteAlternative alternative = null;

            QuoteAlternativeRow quoteAlternativeRow = new QuoteAlternativeRow.IdxQuoteAlternativeId(quoteAlternativeId);
            // An id with no stored row yields a new row, and null is returned instead of an empty
            // alternative.
            if (!quoteAlternativeRow.IsNew)
            {
                alternative = QuoteConverter.GetServicesQuoteAlternative(quoteAlternativeRow);
                // Carrier rights are set from the stored row so the caller sees field rights for
                // that row.
                QuoteCarrierUtility.SetCarrierRights(alternative, quoteAlternativeRow);
            }
            return alternative;
        }

        /// <summary>
        /// Get all alternatives for a quote version
        /// </summary>
        /// <param name="quoteRevisionId"></param>
        /// <returns></returns>
        public static QuoteAlternative[] GetQuoteAlternatives(int quoteRevisionId)
        {
            // The parameter is a quote revision id, and it is used as the quote version id.
            QuoteAlternativeRows quoteAlternativeRows = QuoteAlternativeRows.GetFromIdxQuoteVersionId(quoteRevisionId);

            List<QuoteAlternative> alternatives = new List<QuoteAlternative>();
            // Each alternative gets its own carrier rights from its own row, in the order the rows
            // are returned.
            foreach (QuoteAlternativeRow quoteAlternativeRow in quoteAlternativeRows)
            {
                QuoteAlternative quoteAlternative = QuoteConverter.GetServicesQuoteAlternative(quoteAlternativeRow);
                QuoteCarrierUtility.SetCarrierRights(quoteAlternative, quoteAlternativeRow);
                alternatives.Add(quoteAlternative);
            }
            return alternatives.ToArray();
        }

        /// <summary>
        /// Move a quote line up or down
        /// </summary>
        /// <param name="quoteLineId"></param>
        /// <param name="direction"></param>
        public static void MoveQuoteLine(int quoteLineId, bool direction)
        {
            QuoteManager manager = QuoteManager.FromQuoteLineId(quoteLineId);
            manager.MoveQuoteLine(quoteLineId, direction);
        }

        /// <summary>
        /// Create a new quote alternative
        /// </summary>
        /// <param name="quoteVersionId"></param>
        /// <param name="quoteAlternativeName"></param>
        /// <param name="quoteAlternativeDescription"></param>
        /// <returns></returns>
        public static QuoteAlternative CreateQuoteAlternative(int quoteVersionId, string quoteAlternativeName, string quoteAlternativeDescription)
        {
            QuoteManager manager = QuoteManager.FromQuoteVersionId(quoteVersionId);
            QuoteAlternative alternative = QuoteConverter.GetServicesQuoteAlternative(manager.CreateQuoteAlternative(quoteVersionId, quoteAlternativeName, quoteAlternativeDescription));
            // Here rights come from the manager, because the created alternative exists only as
            // the manager's result.
            QuoteCarrierUtility.SetCarrierRights(alternative, manager);
            return alternative;
        }

        /// <summary>
        /// Copy an existing quote alternative
        /// </summary>
        /// <param name="quoteRevisionId"></param>
        /// <param name="quoteAlternativeId"></param>
        /// <param name="quoteAlternativeName"></param>
        /// <returns></returns>
        public static QuoteAlternative CopyQuoteAlternative(int quoteRevisionId, int quoteAlternativeId, string quoteAlternativeName)
        {
            QuoteManager manager = QuoteManager.FromQuoteVersionId(quoteRevisionId);
            QuoteAlternative alternative = QuoteConverter.GetServicesQuoteAlternative(manager.CopyQuoteAlternative(quoteRevisionId, quoteAlternativeId, quoteAlternativeName));
            // The manager comes from the revision id passed in, not from the id of the alternative
            // being copied.
            QuoteCarrierUtility.SetCarrierRights(alternative, manager);
            return alternative;
        }

        /// <summary>
        /// Delete a quote alternative
        /// </summary>
        /// <param name="quoteAlternativeId"></param>
        public static void DeleteQuoteAlternative(int quoteAlternativeId)
        {
            QuoteManager manager = QuoteManager.FromQuoteAlternativeId(quoteAlternativeId);
            manager.DeleteQuoteAlternative(quoteAlternativeId);
        }

        /// <summary>
        /// Save a quote alternative
        /// </summary>
        /// <param name="alternative"></param>
        /// <returns></returns>
        public static QuoteAlternative Save(QuoteAlternative alternative)
        {
            // The manager is resolved from the id already on the alternative, so that alternative
            // must already exist.
            QuoteManager manager = QuoteManager.FromQuoteAlternativeId(alternative.QuoteAlternativeId);
            QuoteAlternative alt = QuoteConverter.GetServicesQuoteAlternative(manager.SaveQuoteAlternative(QuoteConverter.GetQuoteAlternative(alternative)));
            QuoteCarrierUtility.SetCarrierRights(alt, manager);
            return alt;
        }

        /// <summary>
        /// Create a new quote alternative with default values and assign it to database.
        /// </summary>
        /// <returns></returns>
        public static QuoteAlternative CreateDefault()
        {
            QuoteAlternative quoteAlternative = new QuoteAlternative();
            // Field rights are taken from an unsaved new row, so a default alternative gets the
            // rights of a fresh record.
            CarrierUtility.SetCarrierFieldRights(quoteAlternative, QuoteAlternativeRow.CreateNew());
            return quoteAlternative;
        }
    }
}
