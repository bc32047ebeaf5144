/*
 * Builds customer service URLs and renders a knowledge-base entry as HTML for customers.
 * GetFaqForCustomer reads a customer service registry setting to choose between inline
 * question-and-answer markup and a link to the external customer program built with GetProgramUrl.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class CustomerServiceConfigImplementation
    {
        public static string GetProgramUrl(string program, bool external)
        {
            return CustomerService.GetBaseUrl(program, external ? CustomerService.CsUrlType.External : CustomerService.CsUrlType.Internal);
        }

        public static string GetFaqForCustomer(int faqEntryId)
        {
            string csKbStyle = CustomerService.GetCSRegistryValue(157);
            string link = "";

            TargetedSelect<KbEntryTableInfo> select = S.NewSelect<KbEntryTableInfo>(faqEntryId);            
            // The entry is read only if it passes both the access-level and workflow-phase
            // restrictions. Otherwise no row is read and the method returns an empty string.
            select.RestrictionAnd(select.Table.AccessLevel.GreaterThanOrEqual((short)3));            
            select.RestrictionAnd(select.Table.WorkflowPhase.Equal(-2));

            // When the setting equals "1", both question and answer are fetched and shown inline.
            // Any other value fetches only the question and wraps it in a link to viewKbEntry for
            // the same id.
            if (csKbStyle == "1")
            {
                select.ReturnFields.Add(select.Table.Question, select.Table.Answer);
                using (var reader = new QueryExecutionHelper(select))
                {
                    if (reader.Reader.Read())
                    {
                        link =  "<div>" + select.Table.Question[reader.Reader] + "</div><br>" +
                                "<div>" + select.Table.Answer[reader.Reader] + "</div>";
                    }
                }
            }
            else
            {
                select.ReturnFields.Add(select.Table.Question);
                string csLink = GetProgramUrl("customer", true) + "?action=viewKbEntry&id=" + faqEntryId;

                using (var reader = new QueryExecutionHelper(select))
                {
                    if (reader.Reader.Read())
                    {
                        link = "<a href='" + csLink + "'>" + select.Table.Question[reader.Reader] + "</a>";
                    }
                }
            }
            return link;
        }
    }
}
