/*
 * Carries the full set of record ids and the product key used to build TemplateVariables through a
 * single constructor argument. Every id starts at zero and the product key starts empty.
 */
using ZenreTix.CRM.Cache;

namespace ZenreTix.CRM.Globalization
{
    public class TemplateVariableIds
    {
        public int      AssociateId          = 0;
        public int      ContactId            = 0;
        public int      PersonId             = 0;
        public int      AppointmentId        = 0;
        public int      DocumentId           = 0;
        public int      SaleId               = 0;
        public int      SelectionId          = 0;
        public int      ProjectId            = 0;
        public int      QuoteId              = 0;
        public int      QuoteVersionId       = 0;
        public int      QuoteAlternativeId   = 0;
        public int      QuoteLineId          = 0;
        /// <summary>
        /// Defaults to an empty string, which is the same value the shorter TemplateVariables
        /// constructors pass for the product key.
        /// </summary>
        public string   ProductKey           = string.Empty;
        public int 		TicketId			 = 0;
    }
}
